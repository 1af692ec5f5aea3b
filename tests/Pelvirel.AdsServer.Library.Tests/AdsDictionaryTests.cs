using System.Linq;
using Pelvirel.Ads;
using Pelvirel.Data.Meta;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class AdsDictionaryTests
{
    [Fact]
    public void ChangedMetaDatabase_ComparedWithTheDictionary_GivesTheFieldToAddAsSql()
    {
        var changed = new Database();
        changed.Public = new Schema(changed) { Name = "public" };
        changed.Add("ARTIKEL", () => new ARTIKEL_MET_KLEUR());
        var current = new Database();
        current.Public = new Schema(current) { Name = "public" };
        current.Add("ARTIKEL", () => new ARTIKEL());

        // Both dictionaries are built with the same second argument, so the only difference
        // between them is the KLEUR field that ARTIKEL_MET_KLEUR adds.
        var retriever = new DictionaryChangesRetriever(DbDictionary.GetDictionary(changed, 8).Tables, DbDictionary.GetDictionary(current, 8).Tables);
        retriever.Execute();

        var changes = retriever.Result;
        Assert.Empty(changes.AddedTables);
        Assert.Empty(changes.DroppedTables);
        var artikel = Assert.Single(changes.ModifiedTables);
        Assert.Equal("KLEUR", Assert.Single(artikel.AddedFields).Name);
        Assert.Empty(artikel.DroppedFields);
        Assert.Empty(artikel.AddedIndexs);
        // Cast lets Contains compare the statements as text. The expected line ends in CRLF, and
        // Char(10) comes from String("KLEUR", 10).
        Assert.Contains("ALTER TABLE [ARTIKEL] ADD COLUMN [KLEUR] Char(10);\r\n", changes.ToSql().Cast<string>());
    }
}
