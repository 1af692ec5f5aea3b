/*
 * Round-trips a dBASE table through the dBASE.NET library. The test defines five fields, including
 * a memo, and writes two records, one marked deleted. It then reads the file into a new Dbf and
 * compares field names, record count and values field by field.
 */
using System;
using System.IO;
using dBASE.NET;
using Xunit;

namespace Pelvirel.Data.Tests;

public class DbfTests
{
    [Fact]
    public void Dbf_WithMemo_WrittenAndReadBackFieldByField()
    {
        string dir = Path.Combine(Path.GetTempPath(), "dbf_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, "klant.dbf");
        try
        {
            var dbf = new Dbf();
            dbf.Fields.Add(new DbfField("CODE", DbfFieldType.Character, 6, 0));
            dbf.Fields.Add(new DbfField("SALDO", DbfFieldType.Numeric, 10, 2));
            dbf.Fields.Add(new DbfField("DATUM", DbfFieldType.Date, 8, 0));
            dbf.Fields.Add(new DbfField("ACTIEF", DbfFieldType.Logical, 1, 0));
            // Memo text is kept outside the record, in a .fpt file beside the .dbf, which the
            // assertion after Write checks.
            dbf.Fields.Add(new DbfField("OPMERKING", DbfFieldType.Memo, 10, 0));
            var r1 = dbf.CreateRecord();
            r1.Data[0] = "A1";
            r1.Data[1] = 12.5m;
            r1.Data[2] = new DateTime(2024, 3, 7);
            r1.Data[3] = true;
            r1.Data[4] = "Een lange opmerking die in het memobestand staat.";
            // Only CODE and the memo are set, so SALDO, DATUM and ACTIEF stay unset.
            var r2 = dbf.CreateRecord();
            r2.Data[0] = "B2";
            r2.Data[4] = "Tweede";
            // A record marked deleted is still written and read back, so Records holds both
            // records.
            r2.DeleteRecord();
            dbf.Write(path);

            Assert.True(File.Exists(Path.ChangeExtension(path, ".fpt")));
            var read = new Dbf();
            read.Read(path);

            Assert.Equal(new[] { "CODE", "SALDO", "DATUM", "ACTIEF", "OPMERKING" }, read.Fields.ConvertAll(f => f.Name));
            Assert.Equal(2, read.Records.Count);
            Assert.Equal("A1", read.Records[0].Data[0]);
            // Decimal equality ignores scale, so 12.5 written and 12.50 read back compare equal.
            Assert.Equal(12.50m, read.Records[0].Data[1]);
            Assert.Equal(new DateTime(2024, 3, 7), read.Records[0].Data[2]);
            Assert.Equal(true, read.Records[0].Data[3]);
            Assert.Equal("Een lange opmerking die in het memobestand staat.", read.Records[0].Data[4]);
            Assert.Equal("Tweede", read.Records[1].Data[4]);
            // The unset numeric field reads back as null, not as zero.
            Assert.Null(read.Records[1].Data[1]);
            Assert.True(read.Records[1].Deleted);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }
}
