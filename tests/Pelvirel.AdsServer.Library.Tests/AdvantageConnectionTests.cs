using System;
using System.IO;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

public class AdvantageConnectionTests
{
    [Fact]
    public void AdvantageConnection_WithNoServer_EndsInTheConnectionError()
    {
        // A data folder without postgres.txt is an Advantage one; the ace32 stand-in reaches no server.
        var folder = Path.Combine(Path.GetTempPath(), "pelvirel_ads_" + Guid.NewGuid().ToString("N").Substring(0, 8)) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(folder);
        try
        {
            // Setting the factory from this folder overrides any factory an earlier test set for
            // its own Postgres folder.
            DbConnectionService.SetDbConnectionFactory(folder);
            var ex = Assert.Throws<AdsException>(() => DbConnection.New(folder, AdsServerType.LocalServer));
            Assert.Contains("Unable to connect to: " + folder, ex.Message);
            Assert.Equal(ACE32.AE_NO_CONNECTION, ex.ErrorCode);
        }
        finally
        {
            // The folder is deleted recursively even when an assertion fails.
            Directory.Delete(folder, true);
        }
    }
}
