/*
 * Tests watch-list loading and lookup by pointing the static settings path at fresh temporary
 * folders. Each test builds a tree with MakeSettings, calls OpenWatchListFile, then asserts on
 * lookups or the loaded records; because that path is shared state, each test sets it before
 * opening the list.
 */
namespace ZalleDor
{
    using System;
    using System.IO;
    using Xunit;

    public class WatchListTests
    {
        private static void MakeSettings(string watchList)
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));

            if (watchList != null)
            {
                File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), watchList);
            }

            // Only root/ACLog is created; this settings folder is its sibling and is never made.
            MainWorker.userPathSettings = Path.Combine(root, "MD-QSO-Party-OutOfState");
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            MakeSettings("W1AW,Club station\nK3ABC, Friend\n\n");
            WatchList.OpenWatchListFile();

            Assert.Equal("Friend", WatchList.SearchWatchList("K3ABC"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFileEmptiesListAndMissingFolderKeepsIt()
        {
            MakeSettings("W1AW,Club station\n");
            WatchList.OpenWatchListFile();

            // A new folder that is never created; the list loaded above is expected to survive
            // reopening.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));

            MakeSettings(null);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
