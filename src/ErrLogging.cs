using System;
using System.IO;
using System.Windows.Forms;

namespace DockSample
{
    /// <summary>
    /// Logs errors, and builds the file filters of the dialogs.
    /// </summary>
    public static class ErrLogging
    {
        public enum LOG_LEVEL
        {
            LOG
        }

        /// <summary>
        /// Append the exception to the log file in the user's app-data folder.
        /// </summary>
        public static void WriteLog(Exception ex, LOG_LEVEL level)
        {
            File.AppendAllText(Path.Combine(Application.LocalUserAppDataPath, "ErrorLog.txt"), DateTime.Now + " " + level + ": " + ex + Environment.NewLine);
        }

        /// <summary>
        /// The filter of the image types for a file dialog.
        /// </summary>
        public static string BuildBoxFilter()
        {
            return "Image Files|*" + string.Join(";*", General.ImageExtensions);
        }
    }
}
