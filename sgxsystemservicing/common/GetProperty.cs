namespace sgxsystemservicing.common
{
    using System;
    using System.IO;

    /// <summary>
    /// Reads the program's plain settings file, settings.txt beside it: one key=value a line.
    /// </summary>
    public class GetProperty
    {
        /// <summary>
        /// The value of the line language=..., or "ja" when the file or the value is missing.
        /// </summary>
        public string getLanguage()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "settings.txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] pair = line.Split('=', 2);
                    if (pair.Length == 2 && pair[0].Trim() == "language" && pair[1].Trim() != "")
                    {
                        return pair[1].Trim();
                    }
                }
            }
            return "ja";
        }
    }
}
