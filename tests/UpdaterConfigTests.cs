/*
 * xUnit facts on UpdaterConfig's static state: loaded translations, name relations, empty
 * defaults, package lookup names, and a single cached resource manager.
 */
namespace PimUpdater.Tests {
    using Xunit;

    public class UpdaterConfigTests
    {
        [Fact]
        public void SettingsLoadFillsTranslationsNamesAndDefaults()
        {
            // Expects exactly 264 entries, so any added or lost pair fails here.
            Assert.Equal(264, UpdaterConfig.TextTranslations.Count);
            // The first pair: the key read at index 0 maps to the text read at index 1.
            Assert.Equal("12083", UpdaterConfig.TextTranslations["12062"]);
            Assert.Equal(UpdaterConfig.InstallFolder, UpdaterConfig.ExecutableName);
            Assert.NotEqual(UpdaterConfig.ExecutableName, UpdaterConfig.ConfigFileName);
            Assert.Equal(string.Empty, UpdaterConfig.LastError);
            Assert.Equal(string.Empty, UpdaterConfig.LastReport);
            Assert.Equal(string.Empty, UpdaterConfig.SessionToken);
            Assert.Equal(string.Empty, UpdaterConfig.UserDataPath);
            Assert.Equal(UpdaterConfig.MinimumVersion, UpdaterConfig.TargetVersion);
        }

        [Fact]
        public void PackageFindersReturnTheEmbeddedPackages()
        {
            Assert.Equal("PimUpdater.DP.zip", UpdaterConfig.GetDPZipFileFullName());
            Assert.Equal("PimUpdater.GX.zip", UpdaterConfig.GetGXZipFileFullName());
            Assert.Equal("PimUpdater.SW.zip", UpdaterConfig.GetSWZipFileFullName());
            // Strips the 11-character "PimUpdater." prefix, so a full name such as
            // "PimUpdater.DP.zip" must give "DP.zip"; a full name shorter than the prefix makes
            // Substring throw.
            Assert.Equal(UpdaterConfig.GetZipFullName().Substring("PimUpdater.".Length), UpdaterConfig.GetZipFileName());
        }

        [Fact]
        public void ResourceManagerIsBuiltOnce()
        {
            // Assert.Same compares references, so two reads must return one instance rather than
            // equal copies.
            Assert.Same(UpdaterResources.ResourceManager, UpdaterResources.ResourceManager);
        }
    }
}
