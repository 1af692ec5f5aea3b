using System.Collections.Generic;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class PostgresTableTests : IClassFixture<PostgresDataFolder>
{
    private readonly PostgresDataFolder folder;

    public PostgresTableTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    private static void Append(DbTable table, string code, string naam, int voorraad)
    {
        Assert.True(table.Append());
        table.FieldPut("CODE", code);
        table.FieldPut("NAAM", naam);
        table.FieldPut("VOORRAAD", voorraad);
        table.Flush();
    }

    [Fact]
    public void DataFolderWithPostgresTxt_OpensTable_AppendsAndSeeksByIndex()
    {
        using var conn = folder.Open();
        Assert.True(conn.IsPostgres());
        var table = conn.OpenTable("ARTIKEL");
        // Appended out of key order, so the loop below shows the CODE order is followed.
        Append(table, "C3", "Tulp", 30);
        Append(table, "A1", "Roos", 10);
        Append(table, "B2", "Lelie", 20);

        Assert.True(table.SetOrder("CODE"));
        var codes = new List<string>();
        // Capped at 10 so the loop ends even if Eof stays false.
        for (table.GoTop(); !table.Eof && codes.Count < 10; table.Skip())
            codes.Add(table.FieldGetC("CODE").TrimEnd());
        Assert.Equal(new[] { "A1", "B2", "C3" }, codes);

        Assert.True(table.Seek("B2"));
        Assert.Equal("Lelie", table.FieldGetC("NAAM").TrimEnd());
        // A key that is not in the table must return false.
        Assert.False(table.Seek("B9"));
        table.Close();
    }

    private static List<string> Codes(DbTable table)
    {
        var codes = new List<string>();
        for (table.GoTop(); !table.Eof && codes.Count < 100; table.Skip())
            codes.Add(table.FieldGetC("CODE").TrimEnd());
        return codes;
    }

    [Fact]
    public void Filter_KeepsOnlyMatchingRecords()
    {
        using var conn = folder.Open();
        var table = conn.OpenTable("ARTIKEL");
        Append(table, "F1", "Klein", 5);
        Append(table, "F2", "Groot", 500);
        Append(table, "F3", "Groter", 700);
        Assert.True(table.SetOrder("CODE"));

        Assert.True(table.SetFilter("VOORRAAD >= 500"));
        // FindAll keeps only this test's F codes, because the other tests in this class add rows
        // to the same table.
        Assert.Equal(new[] { "F2", "F3" }, Codes(table).FindAll(c => c.StartsWith("F")));
        Assert.True(table.ClearFilter());
        Assert.Contains("F1", Codes(table));
        table.Close();
    }

    [Fact]
    public void LockedRecord_IsRefusedToASecondConnection()
    {
        using var first = folder.Open();
        using var second = folder.Open();
        var mine = first.OpenTable("ARTIKEL");
        Append(mine, "L1", "Slot", 1);
        Assert.True(mine.SetOrder("CODE"));
        Assert.True(mine.Seek("L1"));
        // The first connection locks the current record, L1.
        Assert.True(mine.RLock());

        var theirs = second.OpenTable("ARTIKEL");
        Assert.True(theirs.SetOrder("CODE"));
        Assert.True(theirs.Seek("L1"));
        // The second connection must be refused while the first holds the lock.
        Assert.False(theirs.RLock((uint)theirs.RecNo, 1, 10));

        Assert.True(mine.RUnlock());
        // Once the first connection unlocks, the same request must succeed.
        Assert.True(theirs.RLock((uint)theirs.RecNo, 1, 10));
        theirs.RUnlock();
        mine.Close();
        theirs.Close();
    }

    [Fact]
    public void Delete_RemovesTheRecord()
    {
        using var conn = folder.Open();
        var table = conn.OpenTable("ARTIKEL");
        Append(table, "D1", "Weg", 1);
        Append(table, "D2", "Blijft", 2);
        Assert.True(table.SetOrder("CODE"));
        Assert.True(table.Seek("D1"));
        Assert.True(table.Delete());

        // The deleted record must no longer be found, while its neighbour D2 still is.
        Assert.False(table.Seek("D1"));
        Assert.True(table.Seek("D2"));
        table.Close();
    }

    [Fact]
    public void IniFileSpec_StoresAValueAndReadsItBack()
    {
        using var conn = folder.Open();
        // A path under ini\<user>\ names a settings id (FS_TEST) of that user in ini.fsini.
        var path = folder.DataPath + @"ini\JAN\FS-TEST.DBF";

        var spec = new IniFileSpec(path, conn);
        spec.WriteString("SETUP", "KLEUR", "BLAUW");
        spec.Close();

        // A second spec, opened after the first is closed, shows the value was stored rather than
        // only held by the first spec.
        var again = new IniFileSpec(path, conn);
        Assert.Equal("BLAUW", again.GetString("SETUP", "KLEUR", "ROOD", false));
        // A key that was never written gives the default passed in.
        Assert.Equal("ROOD", again.GetString("SETUP", "ONBEKEND", "ROOD", false));
        again.Close();
    }
}
