using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DockSample
{
    /// <summary>
    /// Handles the progress of a scan.
    /// </summary>
    /// <param name="count">The files scanned so far.</param>
    /// <param name="total">The files to scan.</param>
    public delegate void ScanCountChangedEventHandler(int count, int total);

    /// <summary>
    /// Handles the end of a scan.
    /// </summary>
    /// <param name="names">The images found.</param>
    /// <param name="icons">The images found, loaded.</param>
    public delegate void ScanCompletedEventHandler(string[] names, Image[] icons);

    /// <summary>
    /// Finds the images under a folder, subfolders included, and shows them as thumbnails.
    /// </summary>
    public class ThumbnailResults : ListView
    {
        private const int ThumbSize = 96;

        /// <summary>
        /// This is volatile so the scan thread sees a stop set on the UI thread. It is checked once
        /// per file, so a file already loading still finishes.
        /// </summary>
        private volatile bool stopScan;

        /// <summary>
        /// Raised on the UI thread as the scan goes.
        /// </summary>
        public event ScanCountChangedEventHandler ScanCountChanged;

        /// <summary>
        /// Raised on the UI thread when the scan is done or stopped.
        /// </summary>
        public event ScanCompletedEventHandler ScanCompleted;

        public ThumbnailResults()
        {
            LargeImageList = new ImageList();
            LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
            LargeImageList.ImageSize = new Size(ThumbSize, ThumbSize);
        }

        /// <summary>
        /// Set to stop the scan.
        /// </summary>
        public bool StopScan
        {
            get { return stopScan; }
            set { stopScan = value; }
        }

        /// <summary>
        /// The images found, by item index.
        /// </summary>
        public Image[] Icons { get; private set; }

        /// <summary>
        /// The folder the scan reads.
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// The folder to scan, after General.ScanFolderPrefix.
        /// </summary>
        public string ScanFolder
        {
            get { return General.ScanFolderPrefix + FolderName; }
            // The value must start with General.ScanFolderPrefix. Its first four characters are
            // dropped unchecked, and a value shorter than that throws.
            set { FolderName = value.Substring(General.ScanFolderPrefix.Length); }
        }

        /// <summary>
        /// Scan the folder in the background.
        /// </summary>
        public void StartScanning()
        {
            // This is reset before the thread starts, so a stop left from the last scan doesn't
            // end this one at once.
            StopScan = false;

            // The scan reports back through the handle, even while the list is hidden.
            if (!IsHandleCreated)
                CreateHandle();

            // The folder is read once here, so a change to FolderName during the scan doesn't
            // affect it.
            string folder = FolderName;
            Thread scan = new Thread(() => Scan(folder));
            scan.IsBackground = true;
            scan.Start();
        }

        private void Scan(string folder)
        {
            List<string> names = new List<string>();
            List<Image> icons = new List<Image>();
            // A missing folder gives no files: no progress is reported, and the scan completes
            // with nothing.
            string[] files = Directory.Exists(folder) ? Files(folder).ToArray() : new string[0];
            Array.Sort(files);

            for (int i = 0; i < files.Length && !StopScan; i++)
            {
                // The extension is matched case-insensitively. Files of other types still count
                // towards progress.
                if (Array.IndexOf(General.ImageExtensions, Path.GetExtension(files[i]).ToLowerInvariant()) >= 0)
                {
                    try
                    {
                        // Copying into a new Bitmap and disposing the loaded image keeps
                        // Image.FromFile from leaving the file locked.
                        using (Image image = Image.FromFile(files[i]))
                            icons.Add(new Bitmap(image));
                        // The name is added only after its icon, so a file that fails to load
                        // leaves both lists the same length. It is relative to the folder: "C:\a"
                        // and "C:\a\b\c.jpg" give "b\c.jpg".
                        names.Add(files[i].Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar));
                    }
                    catch (Exception e)
                    {
                        // Not an image after all.
                        ErrLogging.WriteLog(e, ErrLogging.LOG_LEVEL.LOG);
                    }
                }

                // This is a copy per pass, so each queued callback reports its own count rather
                // than the last value of i.
                int count = i + 1;
                // BeginInvoke needs the handle made in StartScanning. It queues without waiting,
                // so the scan never blocks on the UI thread.
                BeginInvoke((MethodInvoker)delegate
                {
                    if (ScanCountChanged != null)
                        ScanCountChanged(count, files.Length);
                });
            }

            // This also runs after a stop, with what was found so far.
            BeginInvoke((MethodInvoker)delegate { ShowResults(names.ToArray(), icons.ToArray()); });
        }

        /// <summary>
        /// The files under the folder, subfolders included, less those in the subfolders that can't be read.
        /// </summary>
        private static List<string> Files(string folder)
        {
            List<string> files = new List<string>();
            try
            {
                // If reading the subfolders fails, this folder's own files stay. A subfolder that
                // can't be read drops only itself, since each call catches its own error.
                files.AddRange(Directory.GetFiles(folder));
                foreach (string subfolder in Directory.GetDirectories(folder))
                    files.AddRange(Files(subfolder));
            }
            catch (UnauthorizedAccessException e)
            {
                // Leave out what the user can't read.
                ErrLogging.WriteLog(e, ErrLogging.LOG_LEVEL.LOG);
            }
            return files;
        }

        private void ShowResults(string[] names, Image[] icons)
        {
            Icons = icons;
            Items.Clear();
            LargeImageList.Images.Clear();
            // Both lists were just cleared, so item i uses image i.
            for (int i = 0; i < names.Length; i++)
            {
                LargeImageList.Images.Add(Thumb(icons[i]));
                Items.Add(names[i], i);
            }

            if (ScanCompleted != null)
                ScanCompleted(names, icons);
        }

        /// <summary>
        /// The image scaled to fit the thumbnail, centred.
        /// </summary>
        private static Image Thumb(Image image)
        {
            Bitmap thumb = new Bitmap(ThumbSize, ThumbSize);
            // This fits the longer side. A 400x200 image gives a scale of 0.24, so 96x48 drawn at
            // (0, 24). Math.Max keeps a very thin image at least one pixel wide.
            float scale = Math.Min((float)ThumbSize / image.Width, (float)ThumbSize / image.Height);
            int width = Math.Max(1, (int)(image.Width * scale)), height = Math.Max(1, (int)(image.Height * scale));
            using (Graphics g = Graphics.FromImage(thumb))
                g.DrawImage(image, (ThumbSize - width) / 2, (ThumbSize - height) / 2, width, height);
            return thumb;
        }
    }
}
