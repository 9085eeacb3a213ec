using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DockSample
{
    /// <summary>
    /// The settings kept between runs, one "name=value" a line in a file in the user's app-data folder.
    /// </summary>
    public static class PreviewSetting
    {
        /// <summary>
        /// The value of a selection that holds nothing.
        /// </summary>
        public const string UnSetString = "";

        public static int ThumbIndex
        {
            get { return int.Parse(Get("ThumbIndex", "3")); }
            set { Set("ThumbIndex", value.ToString()); }
        }

        /// <summary>
        /// 0: vertical first, 1: horizontal first.
        /// </summary>
        public static int ImageAlign
        {
            get { return int.Parse(Get("ImageAlign", "0")); }
            set { Set("ImageAlign", value.ToString()); }
        }

        public static bool ShowToolTips
        {
            get { return bool.Parse(Get("ShowToolTips", "True")); }
            set { Set("ShowToolTips", value.ToString()); }
        }

        public static bool SelectCheckboxes
        {
            get { return bool.Parse(Get("SelectCheckboxes", "True")); }
            set { Set("SelectCheckboxes", value.ToString()); }
        }

        /// <summary>
        /// The folder the thumbnail bar shows when the program starts.
        /// </summary>
        public static string DefaultFolder
        {
            get { return Get("DefaultFolder", Application.LocalUserAppDataPath); }
            set { Set("DefaultFolder", value); }
        }

        /// <summary>
        /// Who the emailed images go to.
        /// </summary>
        public static string EmailTo
        {
            get { return Get("EmailTo", string.Empty); }
            set { Set("EmailTo", value); }
        }

        private static string SettingsFile
        {
            get { return Path.Combine(Application.LocalUserAppDataPath, "Settings.txt"); }
        }

        private static string Get(string name, string defaultValue)
        {
            if (File.Exists(SettingsFile))
                foreach (string line in File.ReadAllLines(SettingsFile))
                    if (line.StartsWith(name + "="))
                        return line.Substring(name.Length + 1);
            return defaultValue;
        }

        private static void Set(string name, string value)
        {
            List<string> lines = new List<string>(File.Exists(SettingsFile) ? File.ReadAllLines(SettingsFile) : new string[0]);
            lines.RemoveAll(line => line.StartsWith(name + "="));
            lines.Add(name + "=" + value);
            File.WriteAllLines(SettingsFile, lines);
        }
    }
}
