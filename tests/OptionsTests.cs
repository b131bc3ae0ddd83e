using System.IO;
using Xunit;

namespace TSLog21.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void OptionsSavedToAFolderComeBackAndTheChangesAreListedUntilSaved()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tslog21-options-" + Path.GetRandomFileName());
            OptionsData options = new OptionsData();
            options.DatabaseRemoteServerAddress = "db.example";
            options.DatabaseServerPort = 3307;
            options.Language = (int)OptionsData.LANGUAGE.ITALIAN;
            // Three setters record three changes. Index 1 is the port, and its Before text holds
            // the default 3306.
            Assert.Equal(3, options.Changes.Count);
            Assert.Equal("Server port was 3306", options.Changes[1].Before);

            Assert.True(options.Save(folder));
            // Saving empties the list of changes.
            Assert.Empty(options.Changes);

            OptionsData loaded = OptionsData.Load(folder);
            Assert.Equal("db.example", loaded.DatabaseRemoteServerAddress);
            Assert.Equal(3307, loaded.DatabaseServerPort);
            Assert.Equal((int)OptionsData.LANGUAGE.ITALIAN, loaded.Language);
            // The licence server address was never set, yet it comes back as the remote database
            // address.
            Assert.Equal("db.example", loaded.LicenceServerAddress);
            Assert.Empty(loaded.Changes);
            // Loading from a folder with no saved options gives null.
            Assert.Null(OptionsData.Load(Path.Combine(folder, "missing")));
            Directory.Delete(folder, true);
        }
    }
}
