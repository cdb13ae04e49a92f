namespace ZalleDor
{
    using System.Collections.Generic;

    public static class StringFunctions
    {
        /// <summary>
        /// Splits a line at its commas, each field trimmed of the spaces around it
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string data)
        {
            List<string> result = new List<string>();

            foreach (string field in data.Split(','))
            {
                result.Add(field.Trim());
            }

            return result;
        }
    }
}
