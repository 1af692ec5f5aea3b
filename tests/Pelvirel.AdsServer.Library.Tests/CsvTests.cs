using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelvirel.Business;
using Pelvirel.Data.Exporting;
using Pelvirel.Data.Importing;
using Pelvirel.Domein;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class CsvTests : IClassFixture<PostgresDataFolder>
{
    private readonly PostgresDataFolder folder;

    public CsvTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    private static List<string> Rows(DbTable table)
    {
        var rows = new List<string>();
        // Capped at 100 rows so the loop ends even if Eof stays false.
        for (table.GoTop(); !table.Eof && rows.Count < 100; table.Skip())
            rows.Add(table.FieldGetC("CODE").TrimEnd() + "|" + table.FieldGetC("NAAM").TrimEnd() + "|" + table.FieldGetI("VOORRAAD"));
        // Sorted because the target's record order need not match the source's.
        rows.Sort();
        return rows;
    }

    [Fact]
    public void TableExportedToCsv_ImportedIntoAnother_GivesTheSameRows()
    {
        using var conn = folder.Open();
        var source = conn.OpenTable("ARTIKEL");
        // The second name holds the separator and quotes, so the round trip also covers CSV
        // quoting.
        foreach (var (code, naam, voorraad) in new[] { ("E1", "Eik", 3), ("E2", "Es; \"groot\"", 40) })
        {
            Assert.True(source.Append());
            source.FieldPut("CODE", code);
            source.FieldPut("NAAM", naam);
            source.FieldPut("VOORRAAD", voorraad);
            source.Flush();
        }

        var csv = Path.Combine(folder.DataPath, "artikel.csv");
        // The writer is disposed before the import so the file is flushed and closed.
        using (var writer = new StreamWriter(csv))
        {
            var export = DbTableToCsv.Create(source, new CsvWriter(writer, ";"));
            export.TableName = false;
            export.Export();
        }

        var target = conn.OpenTable("ARTIKELKOPIE");
        var reader = new CSVSourceReader(csv);
        // Only CODE, NAAM and VOORRAAD are mapped, each to the target field with the same name.
        var sourceFields = reader.GetMetaTable().GetAllFields().Where(f => f.Name is "CODE" or "NAAM" or "VOORRAAD").ToList();
        var targetMeta = ((Pelvirel.Postgres.PostgresConnection)conn.GetUndecoratedConnection()).GetDatabase().Public.Tables.Get("ARTIKELKOPIE");
        var targetFields = sourceFields.Select(f => targetMeta.GetField(f.Name)).ToList();
        var import = new BusinessProcessCancelFeedbackContainer();
        DbTableWriter.Write(import, target, reader, targetFields, sourceFields, 100);

        Assert.Equal(Rows(source), Rows(target));
        source.Close();
        target.Close();
    }

    [Fact]
    public void SmallDoubleExportedInExponentForm_ReadsBack()
    {
        // The invariant culture prints this value in exponent form (1.5E-10), which Csv.GetDouble
        // must accept.
        var text = 1.5E-10.ToString(System.Globalization.CultureInfo.InvariantCulture);
        Assert.Equal(1.5E-10, Csv.GetDouble(text));
    }

    [Fact]
    public void TriggerMessageWithADouble_UnderADutchCulture_ParsesBackToTheSameValue()
    {
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // nl-NL uses a comma as the decimal separator, so formatting or parsing that depends on
        // the culture would change 1.5.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
        try
        {
            var trigger = new Pelvirel.Server.TriggerData { TableName = "ARTIKEL", RecNo = 3 };
            trigger.FieldValues.AddField("PRIJS", 1.5);
            trigger.FieldValues.AddField("CODE", "A1");

            var parsed = Pelvirel.Server.TriggerData.ParseAll(trigger.Serialize(false))[0];

            Assert.Equal(1.5, parsed.FieldValues.FieldGet("PRIJS"));
            Assert.Equal("A1", parsed.FieldValues.FieldGet("CODE"));
        }
        finally
        {
            // Restored so other tests on this thread keep their culture.
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
    }
}
