/*
 * Tests for the local-table layer: each test opens a local connection on its own temporary folder,
 * builds a small .adt or .dbf table, often closes and reopens it, and checks what comes back. The
 * tests cover reading and writing records, orders and seeks, the bytes saved in an index leaf, a
 * reporting alias, a data reader over record numbers, CSV export under another culture, casting by
 * field type, an ini table kept in a .dbf, and raw byte fields. xUnit builds a new instance for
 * each test, so the constructor and Dispose run around every test and no two tests share a folder.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class ManagedAdtTests : IDisposable
{
    /// <summary>
    /// The folder name is the temp path plus "pelvirel_adt_" and the first 8 hex digits of a new
    /// GUID. It ends with a directory separator so it reads as a directory path.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "pelvirel_adt_" + Guid.NewGuid().ToString("N").Substring(0, 8)) + Path.DirectorySeparatorChar;

    public ManagedAdtTests()
    {
        Directory.CreateDirectory(folder);
        AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
    }

    /// <summary>
    /// The delete is recursive, so every table and index file a test leaves behind is removed with
    /// the folder.
    /// </summary>
    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void LocalAdtFile_WrittenAndReadBackThroughTheManagedReader()
    {
        // This test runs a full round trip: create the table, append two records, close it, then
        // reopen it from disk and read both records in order.
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("klant.adt", new[]
        {
            new AdsField("CODE", AdsFieldType.String, 6, 0),
            new AdsField("NAAM", AdsFieldType.String, 20, 0),
            new AdsField("AANTAL", AdsFieldType.Integer, 4, 0),
        }, true);
        Assert.True(table.Append());
        table.FieldPut("CODE", "K1");
        table.FieldPut("NAAM", "Bakker");
        table.FieldPut("AANTAL", 12);
        Assert.True(table.Append());
        table.FieldPut("CODE", "K2");
        table.FieldPut("NAAM", "Visser");
        table.FieldPut("AANTAL", 7);
        table.Close();

        Assert.True(File.Exists(Path.Combine(folder, "klant.adt")));
        var again = conn.OpenTable("klant.adt");
        Assert.Equal(2, again.RecCount);
        Assert.True(again.GoTop());
        // TrimEnd makes the comparison ignore any padding up to the field width, here 6 characters
        // for "K1".
        Assert.Equal("K1", again.FieldGetC("CODE").TrimEnd());
        Assert.Equal("Bakker", again.FieldGetC("NAAM").TrimEnd());
        Assert.Equal(12, again.FieldGetI("AANTAL"));
        Assert.True(again.Skip());
        Assert.Equal("Visser", again.FieldGetC("NAAM").TrimEnd());
        Assert.Equal(7, again.FieldGetI("AANTAL"));
        again.Close();
    }

    [Fact]
    public void ReportingTable_ReadsALongFieldByItsTenCharacterAlias()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("rapport.adt", new[]
        {
            new AdsField("CODE", AdsFieldType.String, 6, 0),
            new AdsField("OMSCHRIJVING", AdsFieldType.String, 20, 0),
        }, true);
        Assert.True(table.Append());
        table.FieldPut("CODE", "K1");
        table.FieldPut("OMSCHRIJVING", "Rode roos");
        table.Close();

        // OMSCHRIJVING has 12 characters. The reporting wrapper is expected to answer for it under
        // the 10-character name OMSCHRIJV0.
        var report = new Pelvirel.Data.Reporting.DbTableReportingAdt(conn.OpenTable("rapport.adt"));
        Assert.True(report.GoTop());
        Assert.Equal("Rode roos", report.FieldGetC("OMSCHRIJV0").TrimEnd());
        report.Close();
    }

    [Fact]
    public void GotoUnderAnActiveOrder_ReadsTheRecordItWentTo()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("artikel.adt", new[] { new AdsField("CODE", AdsFieldType.String, 6, 0) }, true);
        foreach (var code in new[] { "C3", "A1", "B2" })
        {
            Assert.True(table.Append());
            table.FieldPut("CODE", code);
        }
        Assert.True(table.CreateOrder("CODE", "", "CODE"));
        table.Close();

        var again = conn.OpenTable("artikel.adt");
        Assert.True(again.GoTop());
        // C3 was appended first, so GoTop in natural order lands on it. Its record number is kept
        // before any order is set.
        int recnoOfC3 = again.RecNo;
        Assert.True(again.SetOrder("CODE"));
        // Under the CODE order the sequence is A1, B2, C3. Goto must land on the record with that
        // number, not on the record at that position in the order.
        Assert.True(again.Goto(recnoOfC3));
        Assert.Equal("C3", again.FieldGetC("CODE").TrimEnd());
        again.Close();
    }

    [Fact]
    public void OrderOverCaseInsensitiveField_SeeksAValueInOtherCase()
    {
        var conn = DbConnection.CreateLocal(folder);
        // CiString makes the order compare without case. So "a1" finds the stored "A1", and "B2"
        // finds "b2".
        var table = conn.CreateFreeTable("groep.adt", new[] { new AdsField("CODE", AdsFieldType.CiString, 6, 0) }, true);
        foreach (var code in new[] { "b2", "A1" })
        {
            Assert.True(table.Append());
            table.FieldPut("CODE", code);
        }
        Assert.True(table.CreateOrder("CODE", "", "CODE"));
        Assert.True(table.SetOrder("CODE"));

        Assert.True(table.Seek("a1"));
        Assert.Equal("A1", table.FieldGetC("CODE").TrimEnd());
        Assert.True(table.Seek("B2"));
        table.Close();
    }

    [Fact]
    public void StringOrderWithMixedCase_SavesTheLeafInSortWeightOrder()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("soort.adt", new[] { new AdsField("CODE", AdsFieldType.String, 6, 0) }, true);
        foreach (var code in new[] { "B1", "a1" })
        {
            Assert.True(table.Append());
            table.FieldPut("CODE", code);
        }
        Assert.True(table.CreateOrder("CODE", "", "CODE"));
        table.Close();

        // The only order's leaf is page 5; its entries start at byte 24 with a 1-based record number.
        // The sort weight of "a" lies below that of "B", so record 2 comes first.
        var adi = File.ReadAllBytes(Path.Combine(folder, "soort.ADI"));
        // Page 5 starts at 5 × 512 = 2560. The entries sit 3 bytes apart (24, then 27), and the
        // first 2 bytes of each are read as the record number.
        Assert.Equal(new[] { 2, 1 }, new[] { BitConverter.ToUInt16(adi, 2560 + 24), BitConverter.ToUInt16(adi, 2560 + 27) }.Select(n => (int)n));
    }

    [Fact]
    public void OrderOverFortyTenCharacterKeys_IsRefusedInsteadOfSavedIntoAnOverlappingNode()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("relatie.adt", new[] { new AdsField("CODE", AdsFieldType.String, 10, 0) }, true);
        // Each of the 40 characters is repeated 10 times, giving 40 distinct 10-byte keys. Entries
        // fill 24 + 40 × 3 = 144 bytes, and the keys would need 512 − 400 = 112 onward, so the two
        // regions would overlap by 32 bytes.
        foreach (char c in "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcd")
        {
            Assert.True(table.Append());
            table.FieldPut("CODE", new string(c, 10));
        }
        // 40 entries end at byte 144 of the 512-byte leaf; 400 key bytes would start at byte 112.
        Assert.Throws<NotSupportedException>(() => table.CreateOrder("CODE", "", "CODE"));
        table.Close();
    }

    [Fact]
    public void RecnoListReader_OverALazySequence_ReadsTheRecords()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("plant.adt", new[] { new AdsField("NAAM", AdsFieldType.String, 10, 0) }, true);
        foreach (var naam in new[] { "Roos", "Tulp", "Iris" })
        {
            Assert.True(table.Append());
            table.FieldPut("NAAM", naam);
        }
        Assert.True(table.GoTop());
        int first = table.RecNo;

        // Select gives a lazy sequence of record numbers: first and first + 2. The reader must
        // walk it once, returning Roos and Iris, skip Tulp, and then report no more rows.
        var reader = new Pelvirel.Data.Ads.RecnoListDbDataReader(table, new[] { 0, 2 }.Select(i => first + i));
        Assert.True(reader.Read());
        Assert.Equal("Roos", reader.GetString(0).TrimEnd());
        Assert.True(reader.Read());
        Assert.Equal("Iris", reader.GetString(0).TrimEnd());
        Assert.False(reader.Read());
        reader.Close();
        table.Close();
    }

    [Fact]
    public void MoneyFieldExportedToCsv_UnderADutchCulture_KeepsTheDecimalPoint()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("prijs.adt", new[] { new AdsField("PRIJS", AdsFieldType.Money, 8, 2) }, true);
        Assert.True(table.Append());
        table.FieldPut("PRIJS", 12.5);
        table.Close();

        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // nl-NL uses a comma as its decimal separator. The export must still write 12.5 with a
        // point, and the finally block puts the old culture back even if the export throws.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
        var text = new StringWriter();
        try
        {
            var export = Pelvirel.Data.Exporting.DbTableToCsv.Create(conn.OpenTable("prijs.adt"), new Pelvirel.Data.Exporting.CsvWriter(text, ";"));
            export.TableName = false;
            export.Export();
        }
        finally
        {
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
        // The value is taken from the second line of output. Trim strips the carriage return and
        // any spaces.
        Assert.Equal("12.5", text.ToString().Split('\n')[1].Trim());
    }

    [Fact]
    public void CastForANumericFieldWithDecimals_KeepsTheCents()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("bedrag.adt", new[]
        {
            new AdsField("BEDRAG", AdsFieldType.Numeric, 10, 2),
            new AdsField("AANTAL", AdsFieldType.Numeric, 6, 0),
        }, true);
        // With 2 decimals 12.34 keeps its cents. With 0 decimals 12.0 comes back equal to 12.
        Assert.Equal(12.34, table.CastValueByFieldType("BEDRAG", 12.34));
        Assert.Equal(12, table.CastValueByFieldType("AANTAL", 12.0));
        table.Close();
    }

    [Fact]
    public void ClearSection_BlanksTheSectionsOwnItems()
    {
        var conn = DbConnection.CreateLocal(folder);
        IniFileSpec.CreateNewIniFile(Path.Combine(folder, "instel.dbf"), conn);
        var ini = new IniFileSpec(Path.Combine(folder, "instel.dbf"), conn);
        ini.WriteString("KASSA", "PRINTER", "Epson");
        ini.WriteString("KASSA", "LADE", "Ja");
        ini.WriteString("MAIL", "SERVER", "smtp");
        // "Kassa" differs in case from the written "KASSA", so the section must match without
        // case. Both KASSA items come back empty while MAIL keeps its value.
        ini.ClearSection("Kassa");
        Assert.Equal("", ini.GetString("KASSA", "PRINTER", false));
        Assert.Equal("", ini.GetString("KASSA", "LADE", false));
        Assert.Equal("smtp", ini.GetString("MAIL", "SERVER", false));
        // The record count stays 3, so clearing blanks the section's items rather than deleting
        // their records.
        Assert.Equal(3, ini.Table.RecCount);
        ini.Close();
    }

    [Fact]
    public void LargeString_WithASpaceWhereThePiecesMeet_ReadsBackWhole()
    {
        var conn = DbConnection.CreateLocal(folder);
        IniFileSpec.CreateNewIniFile(Path.Combine(folder, "instel.dbf"), conn);
        var ini = new IniFileSpec(Path.Combine(folder, "instel.dbf"), conn);
        // Character 250 is a space, so the first piece ends in it.
        var value = new string('x', 249) + " " + new string('y', 20);
        ini.WriteLargeString("MAIL", "TEKST", value);
        Assert.Equal(value, ini.GetLargeString("MAIL", "TEKST"));
        ini.Close();
    }

    [Fact]
    public void DbfField_WrittenAsBytes_ReadsBackTheSameBytes()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("sleutel.dbf", new[] { new AdsField("DATA", AdsFieldType.String, 4, 0) }, true);
        // Three of these bytes are above 0x7F. Writing and reading them as bytes must give them
        // back unchanged, with no text encoding applied.
        var bytes = new byte[] { 0x41, 0xC8, 0x81, 0xFF };
        Assert.True(table.Append());
        table.FieldPut("DATA", bytes);
        table.Close();

        var again = conn.OpenTable("sleutel.dbf");
        Assert.True(again.GoTop());
        Assert.Equal(bytes, again.FieldGetB("DATA"));
        again.Close();
    }

    [Fact]
    public void DbfTable_JustOpened_AnswersEofWithoutReadingFirst()
    {
        var conn = DbConnection.CreateLocal(folder);
        var table = conn.CreateFreeTable("stad.dbf", new[] { new AdsField("NAAM", AdsFieldType.String, 10, 0) }, true);
        Assert.True(table.Append());
        table.FieldPut("NAAM", "Delft");
        table.Close();
        var again = conn.OpenTable("stad.dbf");
        // The table holds one record, so Eof must already be false straight after OpenTable, with
        // no GoTop or read before it.
        Assert.False(again.Eof);
        again.Close();
    }
}
