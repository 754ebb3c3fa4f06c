/*
 * Builds AppBlobDto from blob metadata. ExclusiveToEmployees is false only for the exact string
 * "0", so an empty value counts as exclusive, and a missing key raises an ArgumentException naming
 * that key.
 */
using Evredor.Platform.AppManager.DataTransfer.Objects;

namespace PlatformHub.Tests;

public class AppBlobDtoTests
{
    /// <summary>
    /// The four keys the constructor reads.
    /// </summary>
    private static Dictionary<string, string> Metadata(string exclusive) => new()
    {
        ["UniqueId"] = "ELMOD7", ["Name"] = "ELMOD 7", ["Version"] = "7.1.0", ["ExclusiveToEmployees"] = exclusive
    };

    [Fact]
    public void OnlyZero_MakesAnAppOpenToEveryone()
    {
        var open = new AppBlobDto(Metadata("0"));
        Assert.Equal(("ELMOD7", "ELMOD 7", "7.1.0", false), (open.UniqueId, open.Name, open.Version, open.ExclusiveToEmployees));

        Assert.True(new AppBlobDto(Metadata("1")).ExclusiveToEmployees);
        Assert.True(new AppBlobDto(Metadata("")).ExclusiveToEmployees);
    }

    [Fact]
    public void MissingMetadataKey_IsRefused()
    {
        var metadata = Metadata("0");
        metadata.Remove("Version");

        var error = Assert.Throws<ArgumentException>(() => new AppBlobDto(metadata));
        Assert.Contains("Version", error.Message);
    }
}
