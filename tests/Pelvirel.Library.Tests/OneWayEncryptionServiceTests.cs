/*
 * Checks the password hash round trip: CheckHash accepts only the exact password, so a change of
 * case and the empty string fail, and GenerateHash salts each call, so the same input gives two
 * different hashes.
 */
using Pelvirel.Cryptography;
using Xunit;

namespace Pelvirel.Library.Tests;

public class OneWayEncryptionServiceTests
{
    [Fact]
    public void HashChecksTrueForItsPasswordAndFalseForAnother()
    {
        var hash = OneWayEncryptionService.GenerateHash("Geheim123");

        Assert.True(OneWayEncryptionService.CheckHash("Geheim123", hash));
        Assert.False(OneWayEncryptionService.CheckHash("geheim123", hash));
        Assert.False(OneWayEncryptionService.CheckHash("", hash));
    }

    [Fact]
    public void EachHashHasItsOwnSalt()
    {
        Assert.NotEqual(OneWayEncryptionService.GenerateHash("x"), OneWayEncryptionService.GenerateHash("x"));
    }
}
