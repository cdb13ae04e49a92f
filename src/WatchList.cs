/*
 * Loads a watch list of callsigns and descriptions from a comma-delimited text file into a shared
 * static list, then answers exact-match lookups against it. OpenWatchListFile must run first;
 * until then both searches find nothing.
 */
namespace ZalleDor
{
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;


    public static class LoTWUsers
    {

        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }


    public static class WatchList
    {


        /// <summary>
        /// Open Watchlist file and parses the data
        /// </summary>
        public static void OpenWatchListFile()
        {
            string Txt = MainWorker.userPathSettings;
            // Rewrites one folder name in the user settings path to reach a sibling folder; if
            // that segment is absent, the path stays unchanged.
            Txt = Txt.Replace("MD-QSO-Party-OutOfState", "ACLog");

            // Returning here skips the Clear below, so records from an earlier load remain.
            if (!ApplicationPath.DirectoryExists(Txt))
            { 
                return;
            }


            Txt = Txt + "\\WatchList.txt";

            try
            {
                // Clearing first makes a reload replace the list rather than append, and leaves it
                // empty when the file is missing.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(Txt))
                {

                    List<string> WatchlistData = FileFunctions.ReadAsciiFile(Txt, true);

                    foreach (string tt in WatchlistData)
                    {
                        VariablesWatchListRecords x = new VariablesWatchListRecords();

                        List<string> dataparse = StringFunctions.ParseCommaDelimitedData(tt);

                        // Each line needs at least two fields; a shorter line throws here, ending
                        // the load with earlier lines kept. Fields past the second are ignored.
                        x.Call = dataparse[0];
                        x.Description = dataparse[1];

                        WatchListRecords.WatchlistRecords.Add(x);
                    }


                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Searches the Watchlist DB for a hit in the callsign portion of the records
        /// </summary>
        public static string SearchWatchList(string Callsign)
        {
            string result = "";

            // Match is exact and case-sensitive; with duplicate calls the first record wins, and a
            // miss yields an empty string.
            VariablesWatchListRecords x = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (x != null)
            {
                result = x.Description;
            }

            return result;
        }

        /// <summary>
        /// Searches the Watchlist DB for a hit in the callsign portion of the records
        /// returning a bool
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            // Any exception during the lookup is reported as not found.
            try
            {
                VariablesWatchListRecords x = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (x != null)  // NotFound returns a null
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
