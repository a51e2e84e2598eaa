/*
 * Checks that a fresh instance of each licensed class reports itself locked, since no unlock call
 * is made.
 */
using Chilkat;
using Xunit;

public class BuildTests
{
    [Fact]
    public void NothingUnlocksTheLicensedClasses()
    {
        Assert.False(new Zip().IsUnlocked());
        Assert.False(new Gzip().IsUnlocked());
        Assert.False(new Imap().IsUnlocked());
        Assert.False(new Socket().IsUnlocked());
        Assert.False(new UnixCompress().IsUnlocked());
    }
}
