using System;
using System.Drawing;

namespace DockSample
{
    /// <summary>
    /// Custom EventHandler for sending data between the windows.
    /// </summary>
    /// <param name="sender">The window that sends the value.</param>
    /// <param name="e">The value sent.</param>
    public delegate void SharedValueUpdatedEventHandler(object sender, SendRVClassEventArgs e);

    /// <summary>
    /// A value sent between the windows: a command, the file it's about, and the image if there is one.
    /// </summary>
    public class SendRVClassEventArgs : EventArgs
    {
        /// <summary>
        /// The commands the windows send each other.
        /// </summary>
        public enum SEND_RV_TYPE
        {
            INVALID,
            VIEWIMAGE,
            VIEWZIPIMAGE,
            OPENFILE,
            UPDATETHUMBDIR,
            CHANGETHUMBDIR,
            SENDMAILFILES,
            DOEMAILPREFERENCE,
            RESIZEIMAGE,
            DOWEIGHTMODULE,
            DOSCANMODULE,
            RESETLAYOUT,
            EXITPROGRAM
        }

        /// <summary>
        /// Where the value comes from.
        /// </summary>
        public enum TYPE_ARRIVED
        {
            FROM_THUMBBAR,
            FROM_FOLDER,
            FROM_MAINWINDOW
        }

        private string file;
        private SEND_RV_TYPE type;
        private Bitmap bitmap;

        /// <summary>
        /// Build the value to send.
        /// </summary>
        /// <param name="file">The full path of the file, or the command's text.</param>
        /// <param name="type">The command.</param>
        /// <param name="bitmap">The image, or null to use the file.</param>
        /// <param name="arrived">Where the value comes from.</param>
        public SendRVClassEventArgs(string file, SEND_RV_TYPE type, Bitmap bitmap, TYPE_ARRIVED arrived)
        {
            this.file = file;
            this.type = type;
            this.bitmap = bitmap;
        }

        public SEND_RV_TYPE getType()
        {
            return type;
        }

        public string getFile()
        {
            return file;
        }

        public Bitmap getBitmap()
        {
            return bitmap;
        }
    }
}
