using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class CacheTableTests : IClassFixture<PostgresDataFolder>
{
    private readonly PostgresDataFolder folder;

    public CacheTableTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    private static void Append(DbTable table, string code)
    {
        Assert.True(table.Append());
        table.FieldPut("CODE", code);
        table.FieldPut("NAAM", code);
        table.Flush();
    }

    [Fact]
    public void CachedSeek_SeekedTwice_SkipsOnToTheNextRecord()
    {
        using var conn = folder.Open();
        var table = conn.OpenTable("ARTIKEL");
        Append(table, "K1");
        Append(table, "K2");
        // Both rows are flushed and the table is closed before the cache table reads ARTIKEL.
        table.Close();

        var cache = conn.OpenCacheTable("ARTIKEL");
        cache.SEEK_ENABLED = true;
        Assert.True(cache.SetOrder("CODE"));
        Assert.True(cache.Seek("K1"));
        // Seeking the same key twice is the case under test. Afterwards Skip must still move in
        // both directions from K1.
        Assert.True(cache.Seek("K1"));

        Assert.True(cache.Skip(1));
        Assert.Equal("K2", cache.FieldGetC("CODE").TrimEnd());
        Assert.True(cache.Skip(-1));
        Assert.Equal("K1", cache.FieldGetC("CODE").TrimEnd());
        cache.Close();
    }
}
