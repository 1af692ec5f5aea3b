/*
 * Exercises the PostgreSQL back end on a live server. The tests cover creating and altering tables
 * from the table models, and record access through PostgresDbTable (append, order, seek, skip,
 * filter, record locks). They also cover translation of Ads SQL and scripts, cursor queries inside
 * and outside a transaction, change notifications with listeners, CSV copy and blob tables.
 * PostgresFixture creates a uniquely named database per instance and drops it on Dispose, and each
 * test opens connections through Connect, whose model already holds ARTIKEL. Most tests install
 * the default functions and create ARTIKEL through CreateArtikel, add rows through Put, and check
 * the results with SQL on the same connection.
 */
using System;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Xunit;

namespace Pelvirel.Data.Tests;

/// <summary>
/// Table model shared by the Postgres and entity tests: a key with index and sequence, three data
/// fields, an index on CODE and the to-many REGELS relation to BESTELREGEL.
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
        // PrimaryKeyAndIndex gives the key its own unique index and sequence; Put and the entity
        // tests leave ID unset.
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAAM = String("NAAM", 30);
        VOORRAAD = Integer("VOORRAAD");
    }

    public override void InitIndexes()
    {
        // The index is named CODE, the name SetOrder selects;
        // RowExpression_FirstFieldWithLeft_IsCut takes its first field.
        _CODE = Index("CODE")._(CODE, Direction.Asc);
    }

    /// <summary>
    /// The order lines of the entity tests (EntityTests.cs).
    /// </summary>
    public Relation REGELS;

    public override void InitRelations()
    {
        REGELS = RelationToMany<BESTELREGEL>().WithTargetKeys(b => b.ARTIKELID).WithDisabledForeignKeyConstraints();
    }
}

/// <summary>
/// The next version of ARTIKEL: one field more.
/// </summary>
public class ARTIKEL_V2 : ARTIKEL
{
    public FieldString KLEUR;

    public override void InitFields()
    {
        base.InitFields();
        // base.InitFields runs first, so the ARTIKEL fields come before KLEUR. The default wit is
        // what AlterTable writes into rows that already exist.
        KLEUR = String("KLEUR", 10, "wit");
    }
}

/// <summary>
/// A table with an external field, so it has a _blob table.
/// </summary>
public class FOTO : Table<FOTO>
{
    public FieldPrimaryKey ID;
    public FieldBlob BEELD;

    public FOTO() { Name = "FOTO"; }

    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        // The Blob field is what gives FOTO its foto_blob table, which
        // CreateBlobTable_RunAgain_Succeeds inspects.
        BEELD = Blob("BEELD");
    }
}

/// <summary>
/// A fresh database on the test cluster (PELVIREL_TEST_PGHOST/PORT/PASSWORD), with the default
/// functions and the ARTIKEL table.
/// </summary>
public sealed class PostgresFixture : IDisposable
{
    /// <summary>
    /// Each setting falls back to a local default when its environment variable is missing; for the
    /// port, it also falls back when the value does not parse as an integer.
    /// </summary>
    public static string Host => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
    public static int Port => int.TryParse(Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT"), out var p) ? p : 5432;
    public static string Password => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";

    /// <summary>
    /// Eight hex characters of a new Guid make the name unique per fixture, so fixtures alive at
    /// the same time, such as in test classes xunit runs in parallel, do not share a database.
    /// </summary>
    public readonly string DatabaseName = "pelvirel_data_tests_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public PostgresFixture()
    {
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        // drop: true first removes a database of the same name, and no roles are created.
        PostgresDbFunctions.CreateDatabase(admin, DatabaseName, drop: true, createRoles: false);
        admin.Close();
    }

    public PostgresDbConnection Connect()
    {
        // Each call gives a new connection with its own model. The public schema and the ARTIKEL
        // factory are set up before Open, and tables added later, such as FOTO or BESTELREGEL,
        // exist only in that connection's model.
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
        // WITH (FORCE) ends sessions still connected to the database, so the drop does not fail on
        // connections a test left open.
        admin.CommandExecuteNonQuery($"DROP DATABASE IF EXISTS \"{DatabaseName}\" WITH (FORCE)");
        admin.Close();
    }
}

/// <summary>
/// Each test gets a database of its own.
/// </summary>
public class PostgresTests : IDisposable
{
    /// <summary>
    /// xunit creates a new PostgresTests for each test, so this initializer creates one database
    /// per test and Dispose drops it.
    /// </summary>
    private readonly PostgresFixture db = new PostgresFixture();

    public void Dispose() => db.Dispose();

    [Fact]
    public void CreateDatabase_InsertDefaultFunctions_GivesTheFunctionsTheCodeCalls()
    {
        var conn = db.Connect();
        PostgresDbFunctions.InsertDefaultFunctions(conn);

        // rlock_xact is looked up by its signature. fs_set_config then sets fs.moduser to TEST,
        // and current_setting reads that value back in a later statement on the same connection.
        Assert.True(PostgresDbFunctions.ExistsFunction(conn, "rlock_xact(text, integer)"));
        Assert.True(conn.CommandExecuteScalar<bool>("select fs_set_config(ARRAY['fs.moduser', 'TEST'], false)"));
        Assert.Equal("TEST", conn.CommandExecuteScalar<string>("select current_setting('fs.moduser')"));
        conn.Close();
    }

    /// <summary>
    /// Installs the default functions, then creates ARTIKEL from the connection's own model. It
    /// returns that instance, so OpenTable gets the model the table was created from.
    /// </summary>
    private static ARTIKEL CreateArtikel(PostgresDbConnection conn)
    {
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        var model = conn.Database.Public.Tables.Get<ARTIKEL>();
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, model));
        return model;
    }

    /// <summary>
    /// Adds one row: Append starts it, SetValue fills the named fields, and Flush(true) writes it.
    /// ID is never set here.
    /// </summary>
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
        // Rows go in out of code order, so reading A1, B2, C3 back shows that the CODE index
        // decides the order, not insertion.
        Put(t, "C3", "Tulp", 30);
        Put(t, "A1", "Roos", 10);
        Put(t, "B2", "Lelie", 20);

        // GoTop moves to the first row in CODE order, and Skip(1) advances until Eof.
        Assert.True(t.SetOrder("CODE"));
        Assert.True(t.GoTop());
        var codes = new System.Collections.Generic.List<string>();
        while (!t.Eof)
        {
            codes.Add(((string)t.GetValue("CODE")).TrimEnd());
            t.Skip(1);
        }

        Assert.Equal(new[] { "A1", "B2", "C3" }, codes);
        // Seek finds the existing key B2 and positions on its row; it returns false for B9, which
        // is absent.
        Assert.True(t.Seek("B2", false, false));
        Assert.Equal("Lelie", ((string)t.GetValue("NAAM")).TrimEnd());
        Assert.False(t.Seek("B9", false, false));
        conn.Close();
    }

    private static PostgresDbTable Filled(PostgresDbConnection conn)
    {
        // Inserts the same three rows out of code order and returns the open table, so tests can
        // add more rows.
        var t = conn.OpenTable(CreateArtikel(conn));
        Put(t, "C3", "Tulp", 30);
        Put(t, "A1", "Roos", 10);
        Put(t, "B2", "Lelie", 20);
        return t;
    }

    [Fact]
    public void AlterTable_FromSchemaDifference_AddsFieldAndKeepsRows()
    {
        var conn = db.Connect();
        Filled(conn);
        var next = new Database();
        next.Public = new Schema(next) { Name = "public" };
        next.Add("ARTIKEL", () => new ARTIKEL_V2());

        // The first argument is the wanted schema and the second the one the connection has, so
        // the difference is one altered table with one added field, KLEUR.
        var difference = new Pelvirel.Data.Postgres.Meta.PostgresSchemaDifferences().GetDifferences(next.Public, conn.Database.Public);
        var altered = Assert.Single(difference.AlteredTables);
        Assert.Equal("KLEUR", Assert.Single(altered.AddedFields).Name);
        // AlterTable adds the column in place: all three rows remain, and an existing row such as
        // A1 gets the default wit.
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.AlterTable(conn, altered, false, false));

        Assert.Equal(3L, conn.CommandExecuteScalar<long>("select count(*) from artikel"));
        Assert.Equal("wit", conn.CommandExecuteScalar<string>("select kleur from artikel where code = 'A1'"));
        conn.Close();
    }

    [Fact]
    public void OpenQueryTable_RunsAdsSqlTranslatedToPostgres()
    {
        var conn = db.Connect();
        Filled(conn);

        // The Ads text is translated before it runs. VOORRAAD >= 20 keeps B2 (20) and C3 (30),
        // which in code order gives Lelie, then Tulp.
        var q = conn.OpenQueryTable("SELECT CODE, NAAM FROM ARTIKEL WHERE VOORRAAD >= 20 ORDER BY CODE");
        Assert.True(q.GoTop());
        var names = new System.Collections.Generic.List<string>();
        while (!q.Eof)
        {
            names.Add(((string)q.GetValue("NAAM")).TrimEnd());
            q.Skip(1);
        }

        Assert.Equal(new[] { "Lelie", "Tulp" }, names);
        conn.Close();
    }

    [Fact]
    public void CursorQuery_Closed_KeepsTheWorkOfItsConnection()
    {
        var conn = db.Connect();
        var t = Filled(conn);
        // A cursor query is opened and closed while rows are added, first outside and then inside
        // a transaction. The count of 5, the three filled rows plus D4 and E5, shows that closing
        // the cursors kept both writes and the commit.
        var cursor = conn.OpenRawQueryTable("select code from artikel", cursor: true);
        Assert.True(cursor.GoTop());
        Put(t, "D4", "Iris", 5);
        cursor.Close();

        conn.BeginTransaction();
        Put(t, "E5", "Anjer", 7);
        conn.OpenRawQueryTable("select code from artikel", cursor: true).Close();
        conn.CommitTransaction();

        Assert.Equal(5L, conn.CommandExecuteScalar<long>("select count(*) from artikel"));
        conn.Close();
    }

    [Fact]
    public void NotifyFromChangeTrigger_ReachesListener()
    {
        var conn = db.Connect();
        var t = Filled(conn);
        // CreateTable runs again on the existing ARTIKEL with fhisbak set, then
        // ChangeNotifyTriggers installs the triggers. After that, an insert notifies channel
        // changes with the lower-case table name as payload.
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, conn.Database.Public.Tables.Get<ARTIKEL>(), fhisbak: true));
        PostgresDbFunctions.ChangeNotifyTriggers(conn, conn.Database, conn.Database, true);
        var received = new System.Collections.Concurrent.BlockingCollection<DbNotification>();
        var listener = conn.CreateListener();
        listener.Channel = "changes";
        // The handler hands each notification to a BlockingCollection, on which the test waits up
        // to 10 seconds.
        listener.OnNotificationHandler = n => received.Add(n);
        listener.Start();
        try
        {
            Put(t, "D4", "Iris", 5);
            Assert.True(received.TryTake(out var notification, TimeSpan.FromSeconds(10)));
            Assert.Equal("artikel", notification.Payload);
        }
        finally
        {
            // Stop and Close run in finally, so the listener is stopped even when an assertion
            // fails.
            listener.Stop();
            conn.Close();
        }
    }

    [Fact]
    public void Listener_ConnectionBroken_StopsQuietlyAndStartsAgain()
    {
        var conn = db.Connect();
        var t = Filled(conn);
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, conn.Database.Public.Tables.Get<ARTIKEL>(), fhisbak: true));
        PostgresDbFunctions.ChangeNotifyTriggers(conn, conn.Database, conn.Database, true);
        var received = new System.Collections.Concurrent.BlockingCollection<DbNotification>();
        var listener = conn.CreateListener();
        listener.Channel = "changes";
        listener.OnNotificationHandler = n => received.Add(n);
        listener.Start();
        try
        {
            // Ends the server session running LISTEN changes in this database, which breaks the
            // listener's connection. After the pause, Stop must not throw, and Start must listen
            // again so that the next insert is received.
            Assert.True(conn.CommandExecuteScalar<bool>("select pg_terminate_backend(pid) from pg_stat_activity where query = 'LISTEN changes' and datname = current_database()"));
            System.Threading.Thread.Sleep(1000);
            listener.Stop();
            listener.Start();
            Put(t, "D4", "Iris", 5);
            Assert.True(received.TryTake(out var notification, TimeSpan.FromSeconds(10)));
            Assert.Equal("artikel", notification.Payload);
        }
        finally
        {
            listener.Stop();
            conn.Close();
        }
    }

    [Fact]
    public void Copy_LoadsCsv()
    {
        var conn = db.Connect();
        var model = CreateArtikel(conn);
        string csv = System.IO.Path.GetTempFileName();
        // The header line names the columns, and the two rows carry stock 7 and 8, so the sum
        // after loading is 15. The file is deleted in finally whatever the load does.
        System.IO.File.WriteAllText(csv, "code,naam,voorraad\nE5,Anjer,7\nF6,Dahlia,8\n");
        try
        {
            PostgresDbFunctions.PopulateTableFromCsvUsingStdin(conn, "artikel", csv);
        }
        finally
        {
            System.IO.File.Delete(csv);
        }

        Assert.Equal(15L, conn.CommandExecuteScalar<long>("select sum(voorraad) from artikel"));
        conn.Close();
    }

    [Fact]
    public void RecordLock_HeldByOneConnection_IsRefusedToAnother()
    {
        var conn1 = db.Connect();
        var t1 = Filled(conn1);
        t1.SetOrder("CODE");
        Assert.True(t1.Seek("B2", false, false));
        int recno = t1.RecNo;
        // conn1 locks the record of B2 by its record number; the second connection asks for the
        // same record and RLock returns false.
        Assert.True(t1.RLock(recno));

        var conn2 = db.Connect();
        var t2 = conn2.OpenTable(conn2.Database.Public.Tables.Get<ARTIKEL>());
        Assert.False(t2.RLock(recno, 1, 0));
        conn2.Close();
        conn1.Close();
    }

    [Fact]
    public void Append_NullInIndexedField_AfterAValue_WritesItsDefault()
    {
        var conn = db.Connect();
        var t = Filled(conn);
        // A null written to the indexed CODE field after earlier rows is stored as the empty
        // string, which the count checks.
        Put(t, null, "Iris", 5);

        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where code = '' and naam = 'Iris'"));
        conn.Close();
    }

    [Fact]
    public void OpenQueryTable_SubtractionOfASubtraction_KeepsItsGrouping()
    {
        var conn = db.Connect();
        Filled(conn);

        // The parentheses must survive translation: for A1, 10 - (10 - 1) gives 1, while 10 - 10 -
        // 1 would give -1.
        var q = conn.OpenQueryTable("SELECT VOORRAAD - (VOORRAAD - 1) AS X FROM ARTIKEL WHERE CODE = 'A1'");
        Assert.True(q.GoTop());
        Assert.Equal(1L, System.Convert.ToInt64(q.GetValue("X")));
        conn.Close();
    }

    [Fact]
    public void Script_SetOfAVariableFromItself_UsesTheEarlierValue()
    {
        var conn = db.Connect();
        Filled(conn);
        // For A1, @x is 1, then 1 + 1 = 2, so the SELECT gives 10 + 2 = 12. The same script
        // translated with TranslateAdsQuery and run as a scalar must give the same value.
        const string script = "DECLARE @x INTEGER; SET @x = 1; SET @x = @x + 1; SELECT VOORRAAD + @x AS X FROM ARTIKEL WHERE CODE = 'A1'";

        var q = conn.OpenQueryTable(script);
        Assert.True(q.GoTop());
        Assert.Equal(12L, System.Convert.ToInt64(q.GetValue("X")));
        Assert.Equal(12L, System.Convert.ToInt64(conn.CommandExecuteScalar<object>(QueryTranslator.TranslateAdsQuery(conn.Database, script))));
        conn.Close();
    }

    [Fact]
    public void Script_VariableUsedTwice_KeepsEachUseInItsOwnPlace()
    {
        var conn = db.Connect();
        Filled(conn);

        // @x is 5, so for A1 X is 10 * 5 = 50 and Y is 10 + 5 = 15. The scalar run returns the
        // first column, X, so both checks expect 50.
        const string script = "DECLARE @x INTEGER; SET @x = 2 + 3; SELECT VOORRAAD * @x AS X, VOORRAAD + @x AS Y FROM ARTIKEL WHERE CODE = 'A1'";

        var q = conn.OpenQueryTable(script);
        Assert.True(q.GoTop());
        Assert.Equal(50L, System.Convert.ToInt64(q.GetValue("X")));
        Assert.Equal(50L, System.Convert.ToInt64(conn.CommandExecuteScalar<object>(QueryTranslator.TranslateAdsQuery(conn.Database, script))));
        conn.Close();
    }

    [Fact]
    public void FilterTransform_UnequalNull_MatchesTheRowsWithAValue()
    {
        var conn = db.Connect();
        Filled(conn);
        var tokens = new System.Collections.Generic.List<Pelvirel.Data.Parser.Token> { Pelvirel.Data.Parser.Token.Identifier("NAAM"), Pelvirel.Data.Parser.Token.Unequal, Pelvirel.Data.Parser.Token.Null };
        var transformer = new Pelvirel.Data.Postgres.Parser.PostgresFilterTokenListTransformer(null);
        // Transform rewrites the token list NAAM <> NULL in place, and ToString prints it as SQL.
        // All three filled rows have a name, so the count is 3.
        transformer.Transform(tokens);

        Assert.Equal(3L, conn.CommandExecuteScalar<long>("select count(*) from artikel where " + transformer.ToString(tokens)));
        conn.Close();
    }

    [Fact]
    public void Filter_EqualShortValueWithUnderscore_MatchesOnlyThatPrefix()
    {
        var conn = db.Connect();
        var t = Filled(conn);
        // A_9 joins A1, B2 and C3. A shorter value compared with = matches as a prefix, and the
        // underscore counts as a plain character, so only A_9 is counted, although A1 is also A
        // followed by one character.
        Put(t, "A_9", "Iris", 40);
        var tokens = new System.Collections.Generic.List<Pelvirel.Data.Parser.Token> { Pelvirel.Data.Parser.Token.Identifier("CODE"), Pelvirel.Data.Parser.Token.Equal, Pelvirel.Data.Parser.Token.New(Pelvirel.Data.Parser.TokenType.String, "'A_'") };
        var transformer = new Pelvirel.Data.Postgres.Parser.PostgresFilterTokenListTransformer(null);
        transformer.Transform(tokens);
        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where " + transformer.ToString(tokens)));

        // The same condition used as a table filter: the first row is Iris, and Skip(1) reaches
        // Eof, so no other row passes.
        t.SetFilter("CODE = 'A_'", false, false);
        Assert.True(t.GoTop());
        Assert.Equal("Iris", ((string)t.GetValue("NAAM")).TrimEnd());
        t.Skip(1);
        Assert.True(t.Eof);
        conn.Close();
    }

    [Fact]
    public void Listener_ListenFailed_StartsAgain()
    {
        var conn = db.Connect();
        var received = new System.Collections.Concurrent.BlockingCollection<DbNotification>();
        var listener = conn.CreateListener();
        // A channel name with a space makes Start throw; the same listener must then start
        // normally once the channel is valid.
        listener.Channel = "two words";
        listener.OnNotificationHandler = n => received.Add(n);
        Assert.ThrowsAny<Exception>(() => listener.Start());
        listener.Channel = "changes";
        listener.Start();
        try
        {
            // The NOTIFY is sent on the test's own connection, not from a trigger.
            conn.CommandExecuteNonQuery("NOTIFY changes, 'artikel'");
            Assert.True(received.TryTake(out var notification, TimeSpan.FromSeconds(10)));
            Assert.Equal("artikel", notification.Payload);
        }
        finally
        {
            listener.Stop();
            conn.Close();
        }
    }

    [Fact]
    public void RowExpression_FirstFieldWithLeft_IsCut()
    {
        var conn = db.Connect();
        Filled(conn);
        var code = conn.Database.Public.Tables.Get<ARTIKEL>()._CODE.Fields[0];
        // Left = 1 limits the CODE field to its first character; of A1, B2 and C3 only A1 begins
        // with A, so the count is 1.
        var row = new Pelvirel.Data.Expressions.RowExpression { FieldValues = new[] { new FieldValue { Field = code, Left = 1 } } };
        var visitor = new Pelvirel.Data.Expressions.Visitors.PostgresExpressionToStringVisitor();
        row.Accept(visitor);

        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where " + visitor + " = 'A'"));
        conn.Close();
    }

    [Fact]
    public void CreateBlobTable_RunAgain_Succeeds()
    {
        var conn = db.Connect();
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        conn.Database.Add("FOTO", () => new FOTO());
        var model = conn.Database.Public.Tables.Get<FOTO>();
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, model));

        // Runs the create-table SQL a second time on the existing FOTO table. Afterwards the
        // _version trigger on foto_blob must exist exactly once.
        conn.CommandExecuteNonQuery(Pelvirel.Data.Postgres.QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(model, false, true).Build());
        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from pg_trigger where tgname = '_version' and tgrelid = 'public.foto_blob'::regclass"));
        conn.Close();
    }
}
