using System;
using System.IO;

namespace TheGameExtreme.IO
{
    /// <summary>
    /// Keeps the theme choice (true for the white theme) in a small file of the app's local data.
    /// </summary>
    public static class IOOptions
    {
        private static string OptionsPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "TheGameExtreme", "options.txt");
        }

        public static void SaveOptionParameter(bool whiteTheme)
        {
            string path = OptionsPath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, whiteTheme.ToString());
        }

        /// <summary>
        /// The saved choice, or false (the dark theme) where none was saved.
        /// </summary>
        public static bool LoadOptionParameter()
        {
            string path = OptionsPath();
            return File.Exists(path) && bool.Parse(File.ReadAllText(path));
        }
    }
}
