using System.IO;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class IniFileSpecTests : IClassFixture<PostgresDataFolder>
{
    private readonly PostgresDataFolder folder;

    public IniFileSpecTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    [Fact(Skip = "Pelvirel.Data's ini.fsini has NAAM where IniFileSpec and the migration's FSINI export use SECTIE and ITEM")]
    public void WriteString_IsReadBackByAFreshSpec()
    {
        using var conn = folder.Open();
        var path = Path.Combine(folder.DataPath, "FSSYSTEM.DBF");
        var spec = new IniFileSpec(path, conn);
        spec.WriteString("SETUP", "KLEUR", "BLAUW");
        spec.Close();

        var again = new IniFileSpec(path, conn);
        Assert.Equal("BLAUW", again.GetString("SETUP", "KLEUR", "ROOD", false));
        Assert.Equal("ROOD", again.GetString("SETUP", "ONBEKEND", "ROOD", false));
        again.Close();
    }
}
