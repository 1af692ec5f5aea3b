/*
 * Integration tests that open a connection on the shared PostgreSQL test database from the class
 * fixture. They check transaction state after a commit, session listing through GetActiveUsers,
 * shutdown of a queued connection pool, and how GetTableFast picks a table name from an enum
 * member and a group code. Each test opens its own connection and disposes it through using.
 */
using System.Linq;
using System.Threading;
using Pelvirel.Data;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class PostgresConnectionTests : IClassFixture<PostgresDataFolder>
{
    /// <summary>
    /// xUnit creates the fixture once and passes the same instance to every test-class instance, so
    /// all tests share one test database.
    /// </summary>
    private readonly PostgresDataFolder folder;

    public PostgresConnectionTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    [Fact]
    public void MainApplicationDbConnection_AfterCommit_IsNoLongerInTransaction()
    {
        using var conn = folder.Open();
        // The casts below need the object that AsDbConnection returns to also implement
        // IDbConnectionExtended.
        var db = conn.AsDbConnection(false);

        var tx = db.BeginTransaction();
        Assert.True(((IDbConnectionExtended)db).IsInTransaction());
        tx.Commit();

        Assert.False(((IDbConnectionExtended)db).IsInTransaction());
    }

    [Fact]
    public void GetActiveUsers_OnLowerCaseDatabase_ListsOwnSession()
    {
        using var conn = folder.Open();

        // The test's own open connection is a session on the server, so the list can't be empty.
        Assert.NotEmpty(conn.GetActiveUsers(null));
    }

    [Fact]
    public void QueuedConnectionPool_WhenStopped_ClosesItsConnections()
    {
        using var conn = folder.Open();
        // Starts a pool of 3 queued connections on the same database; the assertion finds them by
        // an application ID containing connectionpool.
        DbConnection.StartConnectionPool(conn, 3, queued: true);
        Assert.Contains(conn.GetActiveUsers(null), u => u.ApplicationID.Contains("connectionpool"));

        DbConnection.StopConnectionPool();

        // A closed session leaves pg_stat_activity a moment after the close.
        Assert.True(SpinWait.SpinUntil(() => !conn.GetActiveUsers(null).Any(u => u.ApplicationID.Contains("connectionpool")), 5000));
    }

    /// <summary>
    /// GetTableFast takes an enum member, and the member's name ARTIKEL is the table name the test
    /// expects back.
    /// </summary>
    public enum Tables { ARTIKEL }

    [Fact]
    public void GetTableFast_WithAnotherGroupCode_OpensThatGroupsTable()
    {
        using var conn = folder.Open();
        var provider = conn.NewDbTableProvider();
        Assert.Equal("ARTIKEL", provider.GetTableFast(Tables.ARTIKEL).Name);

        // The test database has no group tables, so group 1 must try to open ARTIKEL1.
        var error = Xunit.Record.Exception(() => provider.GetTableFast(Tables.ARTIKEL, 1));

        // Record.Exception returns null when nothing is thrown; the empty fallback then makes
        // Contains fail rather than throw a NullReferenceException.
        Assert.Contains("ARTIKEL1", error?.Message ?? "");
    }
}
