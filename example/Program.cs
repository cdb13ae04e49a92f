namespace ZalleDor
{
    using System;

    public static class Program
    {
        /// <summary>
        /// Loads the watch list, then looks up each callsign given on the command line
        /// </summary>
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();

            foreach (string call in args)
            {
                Console.WriteLine("{0}: {1}, \"{2}\", LoTW user: {3}", call, WatchList.SearchWatchListBool(call) ? "listed" : "not listed", WatchList.SearchWatchList(call), LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
