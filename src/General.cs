using System.IO;

namespace DockSample
{
    /// <summary>
    /// Values shared by the windows of the program.
    /// </summary>
    public static class General
    {
        /// <summary>
        /// The path separator where the program runs.
        /// </summary>
        public static readonly string SlashStr = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// The separator of paths built from Windows-style names; where the program runs it's the path separator.
        /// </summary>
        public static readonly string BackSlashStr = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// The start of a folder name that views all of its subfolders. Nothing here opens such a view.
        /// </summary>
        public const string AllFilesPath = "All Files:";

        /// <summary>
        /// The emailing program, beside the program's exe.
        /// </summary>
        public static readonly string EmailingProgram = SlashStr + "RVEmail.exe";

        public const string ErrorText = "RibbonVu Error";

        /// <summary>
        /// Sent with RESIZEIMAGE to always show the resize dialog.
        /// </summary>
        public const string ShowResizeDialog = "ShowResizeDialog";

        /// <summary>
        /// Marks the folder to scan (the Windows extended-length path prefix). The scan reads the folder without it.
        /// </summary>
        public const string ScanFolderPrefix = @"\\?\";

        /// <summary>
        /// What a pipe in the folder to scan becomes: pipes separate file names.
        /// </summary>
        public const string PipeReplacement = "";

        /// <summary>
        /// This starts with a space so it can follow a number, as in "12 files scanned".
        /// </summary>
        public const string ScanCountSuffix = " files scanned";

        /// <summary>
        /// The parts of a unique file name: "Copy of x", then "Copy (2) of x" and up.
        /// </summary>
        public const string CopyOf = "Copy of ";
        /// <summary>
        /// This is built as CopyBracket + n + Bracket + name: 3 and "a.jpg" give "Copy (3) of
        /// a.jpg".
        /// </summary>
        public const string CopyBracket = "Copy (";
        public const string Bracket = ") of ";

        /// <summary>
        /// The image file types the program reads.
        /// </summary>
        public static readonly string[] ImageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff" };

        /// <summary>
        /// Whether the feature pack is licensed. There's no licence to check it against here, so it never is.
        /// </summary>
        public static bool FeaturePackLicensed
        {
            get { return false; }
        }
    }
}
