/*
 * Holds watch-list records as process-wide static lists of call and description pairs, filled by
 * the loader and read by the lookups.
 */
namespace ZalleDor
{

    using System.Collections.Generic;

    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
