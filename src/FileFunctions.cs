namespace ZalleDor
{
    using System.Collections.Generic;
    using System.IO;

    public static class FileFunctions
    {
        /// <summary>
        /// Reads the lines of a text file in order, leaving out blank lines when asked
        /// </summary>
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> result = new List<string>();

            foreach (string line in File.ReadAllLines(path))
            {
                if (!skipBlankLines || line.Trim() != "")
                {
                    result.Add(line);
                }
            }

            return result;
        }
    }
}
