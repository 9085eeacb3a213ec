// Stand-in for ElvimexControls' JThumbnailView, a thumbnail ListView control that no package registry
// serves. It has only the members RibbonVu uses: the image files of a folder, or of a zip file, as
// bordered thumbnails, with the file name as a tooltip while ShowPreview is set.
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace ElvimexControls
{
    /// <summary>
    /// A ListView that shows the images of a folder or a zip file as thumbnails.
    /// </summary>
    public class JThumbnailView : ListView
    {
        private static readonly string[] ImageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff" };

        private string folderName;
        private bool canLoad;
        private int thumbNailSize = 95;

        public JThumbnailView()
        {
            View = View.LargeIcon;
            LargeImageList = new ImageList();
            LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
        }

        /// <summary>
        /// The folder, or zip file, whose images are shown.
        /// </summary>
        public string FolderName
        {
            get { return folderName; }
            set { folderName = value; LoadThumbs(); }
        }

        public string FileName { get; set; }

        /// <summary>
        /// Nothing is loaded until this is set.
        /// </summary>
        public bool CanLoad
        {
            get { return canLoad; }
            set { canLoad = value; LoadThumbs(); }
        }

        /// <summary>
        /// A zip file given as the folder shows the images inside it.
        /// </summary>
        public bool LoadZipThumbs { get; set; }

        /// <summary>
        /// Show a tooltip while hovering over a thumbnail.
        /// </summary>
        public bool ShowPreview
        {
            get { return ShowItemToolTips; }
            set { ShowItemToolTips = value; }
        }

        public Color ThumbBorderColor { get; set; }

        /// <summary>
        /// The width and height of the thumbnails, in pixels.
        /// </summary>
        public int ThumbNailSize
        {
            get { return thumbNailSize; }
            set { thumbNailSize = value; LoadThumbs(); }
        }

        /// <summary>
        /// The thumbnails shown are those of a zip file.
        /// </summary>
        public bool ZipFileLoaded { get; private set; }

        /// <summary>
        /// Extract the item's image from the zip file to a temporary file.
        /// </summary>
        /// <returns>The full path of the temporary file.</returns>
        public string GetTempZipFileName(ListViewItem item)
        {
            string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(item.Text));
            using (ZipArchive zip = ZipFile.OpenRead(folderName))
                zip.GetEntry(item.Text).ExtractToFile(tempFile, true);
            return tempFile;
        }

        private static bool IsImage(string fileName)
        {
            return Array.IndexOf(ImageExtensions, Path.GetExtension(fileName).ToLowerInvariant()) >= 0;
        }

        private void LoadThumbs()
        {
            Items.Clear();
            LargeImageList.Images.Clear();
            LargeImageList.ImageSize = new Size(thumbNailSize, thumbNailSize);
            ZipFileLoaded = false;

            if (!canLoad)
                return;

            if (LoadZipThumbs && File.Exists(folderName) && Path.GetExtension(folderName).ToLowerInvariant() == ".zip")
            {
                ZipFileLoaded = true;
                using (ZipArchive zip = ZipFile.OpenRead(folderName))
                    foreach (ZipArchiveEntry entry in zip.Entries)
                        if (IsImage(entry.Name))
                            using (Stream stream = entry.Open())
                                AddThumb(entry.FullName, stream);
            }
            else if (Directory.Exists(folderName))
            {
                string[] files = Directory.GetFiles(folderName);
                Array.Sort(files);
                foreach (string file in files)
                    if (IsImage(file))
                        using (Stream stream = File.OpenRead(file))
                            AddThumb(Path.GetFileName(file), stream);
            }
        }

        /// <summary>
        /// Add the image as a thumbnail: scaled to fit, centred, in a border of ThumbBorderColor.
        /// </summary>
        private void AddThumb(string name, Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);

            Image image;
            try
            {
                image = Image.FromStream(copy);
            }
            catch (ArgumentException)
            {
                // Not an image after all: leave it out.
                return;
            }

            Bitmap thumb = new Bitmap(thumbNailSize, thumbNailSize);
            using (image)
            using (Graphics g = Graphics.FromImage(thumb))
            using (Pen border = new Pen(ThumbBorderColor))
            {
                float scale = Math.Min((thumbNailSize - 2f) / image.Width, (thumbNailSize - 2f) / image.Height);
                int width = Math.Max(1, (int)(image.Width * scale)), height = Math.Max(1, (int)(image.Height * scale));
                g.DrawImage(image, (thumbNailSize - width) / 2, (thumbNailSize - height) / 2, width, height);
                g.DrawRectangle(border, 0, 0, thumbNailSize - 1, thumbNailSize - 1);
            }

            LargeImageList.Images.Add(thumb);
            ListViewItem item = Items.Add(name, LargeImageList.Images.Count - 1);
            item.ToolTipText = name;
        }
    }
}
