using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockSample
{
    /// <summary>
    /// The main window: the workspace that shows the viewed image, and the thumbnail bar docked below it.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The thumbnail bar.
        /// </summary>
        private ThumbnailBar thumbnailBar = new ThumbnailBar();

        /// <summary>
        /// The folder given on the command line, or null.
        /// </summary>
        private string startFolder;

        /// <summary>
        /// Main window constructor.
        /// </summary>
        /// <param name="startFolder">The folder to show instead of the default one, or null.</param>
        public MainForm(string startFolder)
        {
            InitializeComponent();
            this.startFolder = startFolder;

            workspace.Show(dockPanel, DockState.Document);
            thumbnailBar.ValueUpdated += ThumbnailBar_ValueUpdated;
            thumbnailBar.Shown += ThumbnailBar_Shown;
            thumbnailBar.Show(dockPanel, DockState.DockBottom);
        }

        /// <summary>
        /// Send a command to the thumbnail bar.
        /// </summary>
        private void SendToThumbnailBar(SendRVClassEventArgs.SEND_RV_TYPE type, string file)
        {
            thumbnailBar.SendUpdatedValue(this, new SendRVClassEventArgs(file, type, null, SendRVClassEventArgs.TYPE_ARRIVED.FROM_MAINWINDOW));
        }

        /// <summary>
        /// The thumbnail bar has shown the default folder: show the folder given on the command line instead.
        /// </summary>
        private void ThumbnailBar_Shown(object sender, EventArgs e)
        {
            if (startFolder != null)
                SendToThumbnailBar(SendRVClassEventArgs.SEND_RV_TYPE.CHANGETHUMBDIR, startFolder);

            Text = "RibbonVu - " + thumbnailBar.jThumbnailView1.FolderName;
        }

        /// <summary>
        /// Act on what the thumbnail bar sends.
        /// </summary>
        private void ThumbnailBar_ValueUpdated(object sender, SendRVClassEventArgs e)
        {
            switch (e.getType())
            {
                case SendRVClassEventArgs.SEND_RV_TYPE.VIEWIMAGE:
                case SendRVClassEventArgs.SEND_RV_TYPE.VIEWZIPIMAGE:
                    // Show the image that came with the event, else the file.
                    Bitmap picture = e.getBitmap();
                    if (picture == null)
                        using (Image image = Image.FromFile(e.getFile()))
                            picture = new Bitmap(image);

                    picWorkspace.Image = picture;
                    workspace.Text = Path.GetFileName(e.getFile());
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.OPENFILE:
                    workspace.Show();
                    workspace.BringToFront();
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.UPDATETHUMBDIR:
                    PreviewSetting.DefaultFolder = thumbnailBar.jThumbnailView1.FolderName;
                    Text = "RibbonVu - " + PreviewSetting.DefaultFolder;
                    break;
            }
        }

        /// <summary>
        /// Show the thumbnails of the chosen folder.
        /// </summary>
        private void mnuOpenFolder_Click(object sender, EventArgs e)
        {
            if (dlgOpenFolder.ShowDialog() == DialogResult.OK)
                SendToThumbnailBar(SendRVClassEventArgs.SEND_RV_TYPE.UPDATETHUMBDIR, dlgOpenFolder.SelectedPath);
        }

        /// <summary>
        /// Open the resize dialog with the selected images.
        /// </summary>
        private void mnuResizeOptions_Click(object sender, EventArgs e)
        {
            SendToThumbnailBar(SendRVClassEventArgs.SEND_RV_TYPE.RESIZEIMAGE, General.ShowResizeDialog);
        }

        /// <summary>
        /// Send the command in the menu item's Tag to the thumbnail bar.
        /// </summary>
        private void mnuCommand_Click(object sender, EventArgs e)
        {
            SendToThumbnailBar((SendRVClassEventArgs.SEND_RV_TYPE)((ToolStripItem)sender).Tag, string.Empty);
        }
    }
}
