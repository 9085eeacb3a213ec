using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DockSample
{
    /// <summary>
    /// Dialog that resizes the given images. Each resized image is a new file beside its original.
    /// </summary>
    public partial class ResizeOptions : Form
    {
        /// <summary>
        /// The full paths of the images to resize.
        /// </summary>
        private string[] files = new string[0];

        public ResizeOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the images to resize.
        /// </summary>
        /// <param name="files">Their full paths.</param>
        public void SetFiles(string[] files)
        {
            this.files = files;
            lblFiles.Text = files.Length + " images to resize";
        }

        /// <summary>
        /// Resize the images to the chosen size. The new file is named after the original and its new size.
        /// </summary>
        public void ResizeFiles(object sender, EventArgs e)
        {
            foreach (string file in files)
            {
                using (Image image = Image.FromFile(file))
                {
                    int width = Math.Max(1, image.Width * (int)numPercent.Value / 100);
                    int height = Math.Max(1, image.Height * (int)numPercent.Value / 100);
                    string newFile = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "_" + width + "x" + height + Path.GetExtension(file));

                    using (Bitmap resized = new Bitmap(image, width, height))
                        resized.Save(newFile, image.RawFormat);
                }
            }
        }
    }
}
