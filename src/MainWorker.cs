namespace ZalleDor
{
    using System;
    using System.IO;

    public static class MainWorker
    {
        /// <summary>
        /// This program's own settings folder in the user's Documents folder
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MD-QSO-Party-OutOfState");
    }
}
