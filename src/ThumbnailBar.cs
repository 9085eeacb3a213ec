using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElvimexControls;
using WeifenLuo.WinFormsUI.Docking;

namespace DockSample
{
    /// <summary>
    /// Class that handles thumbnail representation of images in folder.
    /// </summary>
    public partial class ThumbnailBar : DockContent
    {
        #region Variables for the class.

        /// <summary>
        /// Custom EventHandler for sending data to the main window.
        /// </summary>
        public event SharedValueUpdatedEventHandler ValueUpdated;

        /// <summary>
        /// The resize options dialog box.
        /// </summary>
        private ResizeOptions resizeOptions;

        /// <summary>
        /// The email preferences dialog box.
        /// </summary>
        private EmailOptions EmailOptionsWindow;

        /// <summary>
        /// Custom thumbnail size. In pixels.
        /// </summary>
        private int[] thumbSizes = new int[] { 20, 40, 60, 90, 125, 150, 175, 200, 225, 250 };

        #endregion

        /// <summary>
        /// Thumbnail form constructor.
        /// </summary>
        public ThumbnailBar()
        {
            // Initialize form components.
            InitializeComponent();
        }

        #region Form utility functions
        /// <summary>
        /// Main method that sends a value to the main window and does global things with the given value.
        /// </summary>
        /// <param name="sender">The object of the event</param>
        /// <param name="e">The value to send in a class</param>
        public void SendUpdatedValue(object sender, SendRVClassEventArgs e)
        {
            switch (e.getType())
            {
                case SendRVClassEventArgs.SEND_RV_TYPE.SENDMAILFILES: // The user clicked Send Email from the context menu.
                    // Get the attachments list. If there are no selections on the thumbnail bar, add all thumbnails to the list.
                    string Attachments = string.Empty;
                    // Each selected path is followed by a pipe, so two items give "a.jpg|b.jpg|"
                    // with a trailing separator. With no selection, PreviewSetting.UnSetString is
                    // passed instead.
                    if (jThumbnailView1.SelectedItems.Count > 0)
                    {
                        foreach (ListViewItem lvw in jThumbnailView1.SelectedItems)
                            Attachments += getFileName(lvw) + "|";
                    }
                    else
                        Attachments = PreviewSetting.UnSetString;

                    // Only send the email if there are thumbnails to send.
                    if (Attachments != string.Empty)
                        RVSendEmail(Attachments);
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.DOEMAILPREFERENCE: // The user clicked email preferences from the context menu.
                    // A dialog shown with ShowDialog is hidden on close rather than disposed, so
                    // this single instance can be shown again.
                    if (EmailOptionsWindow == null)
                        EmailOptionsWindow = new EmailOptions();

                    EmailOptionsWindow.ShowDialog();
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.DOWEIGHTMODULE:
                    // Put the tab to show Resizing options.
                    tbTab.SelectedIndex = 1;

                    // Make sure the thumbnail view is visible.
                    if (!Visible)
                        Show();
                    break;

                // Load disposes tabScanView when the feature pack is licensed, and that shifts
                // Settings from index 2 down to 1.
                case SendRVClassEventArgs.SEND_RV_TYPE.DOSCANMODULE:
                    // Select the settings tab. Its index depends on whether the scan tab was removed.
                    tbTab.SelectedIndex = General.FeaturePackLicensed ? 1 : 2;

                    // Make sure the thumbnail view is visible.
                    if (!Visible)
                        Show();
                    break;

                // The same ResizeOptions instance is reused across requests. It is given the
                // current selection before either branch runs.
                case SendRVClassEventArgs.SEND_RV_TYPE.RESIZEIMAGE:
                    // Hand the selected images to the resize dialog.
                    if (resizeOptions == null)
                        resizeOptions = new ResizeOptions();

                    List<string> files = new List<string>();
                    foreach (ListViewItem lvw in jThumbnailView1.SelectedItems)
                        files.Add(getFileName(lvw));

                    // Files are resized directly only when there are more than one and the dialog
                    // was not asked for. No selection or a single file always opens the dialog.
                    resizeOptions.SetFiles(files.ToArray());

                    // Show the dialog when asked to, or when there's only one image. Resize several images directly.
                    if (e.getFile() == General.ShowResizeDialog)
                        resizeOptions.ShowDialog();
                    else if (files.Count > 1)
                        resizeOptions.ResizeFiles(sender, e);
                    else
                        resizeOptions.ShowDialog();
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.UPDATETHUMBDIR:
                    // Change the view to view a different directory, then let the main window know.
                    ChangeThumbDir(e.getFile());

                    // The notice back to the main window carries an empty file name and
                    // FROM_THUMBBAR. CHANGETHUMBDIR below changes the folder without sending this
                    // notice.
                    SendRVClassEventArgs evUpdate = new SendRVClassEventArgs(string.Empty, SendRVClassEventArgs.SEND_RV_TYPE.UPDATETHUMBDIR, null, SendRVClassEventArgs.TYPE_ARRIVED.FROM_THUMBBAR);
                    // The event is null when nothing has subscribed.
                    if (ValueUpdated != null)
                        ValueUpdated(this, evUpdate);
                    break;

                case SendRVClassEventArgs.SEND_RV_TYPE.CHANGETHUMBDIR:
                    // Change the view to view a different directory.
                    ChangeThumbDir(e.getFile());
                    break;

                // Ignore these.
                case SendRVClassEventArgs.SEND_RV_TYPE.INVALID:
                // These types end processing the same way as a break would. Types not listed in
                // the switch do nothing.
                case SendRVClassEventArgs.SEND_RV_TYPE.RESETLAYOUT:
                case SendRVClassEventArgs.SEND_RV_TYPE.EXITPROGRAM:
                    return;
            }
        }

        /// <summary>
        /// Change the view to view a different directory.
        /// </summary>
        /// <param name="fileName">The directory to change to. Assumes the caller put in a valid directory.</param>
        private void ChangeThumbDir(string fileName)
        {
            // Make sure the folder/zip file exists. If so, load the folder.
            if (Directory.Exists(fileName) || File.Exists(fileName))
            {
                // A path that is neither a folder nor a file is ignored without any message.
                // FolderName is assigned only when it differs, so choosing the current folder
                // again does not reload it.
                try
                {
                    // Open the folder (make the thumb listing visible to see the folder).
                    jThumbnailView1.Show();

                    // If the folder has changed, load the new path. If they're the same, no need to reload.
                    if (jThumbnailView1.FolderName != fileName)
                        jThumbnailView1.FolderName = fileName;
                }
                catch (Exception ez)
                {
                    // Something went wrong that I haven't anticipated yet.
                    ErrLogging.WriteLog(ez, ErrLogging.LOG_LEVEL.LOG);

                    // Clear out the thumbnail listing, and hide it.
                    jThumbnailView1.Items.Clear();
                    // The view stays hidden until a later successful call runs Show again.
                    jThumbnailView1.Hide();

                    MessageBox.Show(ez.Message);
                }
            }
        }

        /// <summary>
        /// Go through the given ListViewItem and figure out the full name of the corresponding file.
        /// </summary>
        /// <param name="itemToCheck">The file to get the full path of.</param>
        private string getFileName(ListViewItem itemToCheck)
        {
            // Start empty. We'll only get something if there's no failure. An empty string is a failure.
            string sRet = string.Empty;

            // Check whether a zip file is loaded.
            if (jThumbnailView1.ZipFileLoaded)
                // Deal with zip files.
                sRet = jThumbnailView1.GetTempZipFileName(itemToCheck);
            else
            {
                // Get the full path. The fix below accounts for the path separater at the end of the folder path.
                string sFolder = jThumbnailView1.FolderName.EndsWith(General.SlashStr) ? jThumbnailView1.FolderName : jThumbnailView1.FolderName + General.SlashStr;
                // One General.SlashStr is inserted only when the folder lacks it at the end, so
                // the separator is never doubled. Zip contents resolve to the temp file extracted
                // for that item.
                sRet = sFolder + itemToCheck.Text;
            }

            // Return the full path.
            return sRet;
        }

        /// <summary>
        /// Opens an external program for the user to email a file through.
        /// </summary>
        /// <param name="pAttachments">The attachments to send. Each file is separated by a pipe (|)</param>
        public void RVSendEmail(string pAttachments)
        {
            // Set the file name /w full path of the external program.
            string sFileName = Path.GetDirectoryName(Application.ExecutablePath) + General.EmailingProgram;

            if (File.Exists(sFileName))
                System.Diagnostics.Process.Start(sFileName, pAttachments);
            else
                MessageBox.Show(General.EmailingProgram + Environment.NewLine + Environment.NewLine + " does not exist which is required to email thumbnails.", General.ErrorText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The thumb was selected. Tell the workspace to display this item.
        /// </summary>
        /// <param name="sender">The form's owner.</param>
        /// <param name="e">Blank EventArguments field.</param>
        private void ViewSelectionChanged(object sender, EventArgs e)
        {
            // Make sure exactly one item is selected, then load it as a full size item in the Workspace.
            if (jThumbnailView1.SelectedItems.Count == 1)
            {
                // String to hold the full path of the file if we're using the main thumbnail bar.
                string sFileName = string.Empty;

                // The send file type for the event handler.
                SendRVClassEventArgs.SEND_RV_TYPE eCommand;

                // The separater for the path.
                string sSep;

                // If the main view is a zip file, only one thing can be shown -- the full resolution image
                // being viewed.
                if (jThumbnailView1.ZipFileLoaded)
                {
                    // Get the temp file we extracted from the zip.
                    sFileName = jThumbnailView1.GetTempZipFileName(jThumbnailView1.SelectedItems[0]);
                    // Zip items are sent as VIEWZIPIMAGE and folder items as VIEWIMAGE, so the
                    // receiver can tell them apart.
                    eCommand = SendRVClassEventArgs.SEND_RV_TYPE.VIEWZIPIMAGE;
                }
                else
                {
                    // Figure out the full name of the item based on if we're viewing all subdirectories
                    // or the main folder only.
                    sSep = jThumbnailView1.FolderName.StartsWith(General.AllFilesPath, true, System.Globalization.CultureInfo.CurrentCulture) ? General.BackSlashStr : General.SlashStr;
                    // The separator is General.BackSlashStr when the folder starts with
                    // General.AllFilesPath, compared without regard to case, and General.SlashStr
                    // otherwise.
                    sFileName = jThumbnailView1.FolderName + sSep + jThumbnailView1.SelectedItems[0].Text;

                    eCommand = SendRVClassEventArgs.SEND_RV_TYPE.VIEWIMAGE;
                }

                // Send the item. The Workspace will figure out what to do with it.
                SendRVClassEventArgs ev = new SendRVClassEventArgs(sFileName, eCommand, null, SendRVClassEventArgs.TYPE_ARRIVED.FROM_FOLDER);
                // Nothing is sent unless exactly one item is selected, so a multi-selection leaves
                // the workspace unchanged.
                if (ValueUpdated != null)
                    ValueUpdated(this, ev);
            }
        }

        /// <summary>
        /// The thumb was selected. Tell the workspace to display this item.
        /// </summary>
        /// <param name="sender">The form's owner.</param>
        /// <param name="e">Blank EventArguments field.</param>
        private void ViewOnDoubleClicked(object sender, EventArgs e)
        {
            // Make sure something is selected first. Then load the thumbnail as a full size item in the Workspace.
            if (jThumbnailView1.SelectedItems.Count > 0)
            {
                // Send the item. The Workspace will figure out what to do with it.
                SendRVClassEventArgs ev = new SendRVClassEventArgs(string.Empty, SendRVClassEventArgs.SEND_RV_TYPE.OPENFILE, null, SendRVClassEventArgs.TYPE_ARRIVED.FROM_FOLDER);

                // If we fail, throw up our hands. Hope the exception handling in the event handler didn't do something stupid.
                try
                {
                    // OPENFILE is sent with an empty name first. The selected item is sent
                    // afterwards by ViewSelectionChanged, which acts only when exactly one item is
                    // selected.
                    if (ValueUpdated != null)
                        ValueUpdated(this, ev);
                }
                catch (Exception ez)
                {
                    // An exception from a subscriber stops the delegate chain, so later
                    // subscribers are skipped and the selected item is not sent.
                    ErrLogging.WriteLog(ez, ErrLogging.LOG_LEVEL.LOG);
                    return;
                }

                // If viewing was successful, display the image.
                ViewSelectionChanged(sender, e);
            }
        }

        /// <summary>
        /// Thumbnail bar loaded. Set fields to default values etc.
        /// </summary>
        /// <param name="sender">The form's owner.</param>
        /// <param name="e">Blank EventArguments field.</param>
        private void ThumbnailBar_Load(object sender, EventArgs e)
        {
            // Remove the scan view tab if needed.
            if (General.FeaturePackLicensed)
                tabScanView.Dispose();

            // Setup tab pages and things.
            ucResults.Dock = DockStyle.Fill;
            // Setting SelectedIndex raises cmbThumbnailSize_SelectedIndexChanged, which applies
            // the pixel size to the view. The Math.Min clamps a stored index past the list, so a
            // stored 12 becomes 9, which is 250 pixels.
            cmbThumbnailSize.SelectedIndex = Math.Min(PreviewSetting.ThumbIndex, cmbThumbnailSize.Items.Count - 1);

            // Set radio buttons
            if (PreviewSetting.ImageAlign == 0)
                rbVertical.Checked = true;
            else
                rbHorizontal.Checked = true;

            // Setting Checked raises the CheckedChanged handlers, which apply the value to the
            // view and write it back to PreviewSetting. When the stored value equals the designer
            // default, no event fires, and the designer values already match it.
            chkPreviewToolTips.Checked = PreviewSetting.ShowToolTips;
            chkSelectionCheckboxes.Checked = PreviewSetting.SelectCheckboxes;

            // Without visual styles, a single border is used so the view stays outlined.
            if (!Application.RenderWithVisualStyles)
                jThumbnailView1.BorderStyle = BorderStyle.FixedSingle; // always use single on things like remote desktop
        }

        /// <summary>
        /// Move all the controls to the center of the panel despite the size.
        /// </summary>
        /// <param name="sender">The form's owner.</param>
        /// <param name="e">Blank EventArguments field.</param>
        private void tabScanView_Resize(object sender, EventArgs e)
        {
            // Controls are centred with integer division. A 534-wide tab and a 75-wide button give
            // 267 - 37 = 230, which is the designer position. Scan and Stop share that spot, and
            // only one of them is visible at a time.
            btnScan.Left = tabScanView.Width / 2 - btnScan.Width / 2;
            btnStopScan.Left = tabScanView.Width / 2 - btnStopScan.Width / 2;
            lblStatus.Left = tabScanView.Width / 2 - lblStatus.Width / 2;
            prgCount.Left = tabScanView.Width / 2 - prgCount.Width / 2;
            txtFolderToScan.Left = tabScanView.Width / 2 - txtFolderToScan.Width / 2;
        }

        /// <summary>
        /// Start scanning the selected folder.
        /// </summary>
        /// <param name="sender">The form's owner.</param>
        /// <param name="e">Blank EventArguments field.</param>
        private void btnScan_Click(object sender, EventArgs e)
        {
            // The text is reset because an earlier scan left a count or a "found" message in it.
            lblStatus.Text = "Scanning for Images";

            // Build the folder path to scan.
            txtFolderToScan.Text = ScanFolder(txtFolderToScan.Text);

            // Set the scanner's scan folder.
            ucResults.ScanFolder = txtFolderToScan.Text;

            // Hide the folder textbox, and hide and show the scan/stop buttons.
            txtFolderToScan.Hide();
            btnScan.Hide();
            btnStopScan.Show();

            // Show the status label and progress bar.
            lblStatus.Show();
            prgCount.Show();

            // Clear out the old results and start scanning.
            ucResults.Items.Clear();
            // Old results are cleared only here, when the next scan starts. Discard just hides
            // them.
            ucResults.StartScanning();
        }

        /// <summary>
        /// Build the path of the folder to scan.
        /// </summary>
        /// <param name="sFolder">The file name and path of the folder to scan</param>
        /// <returns>The folder to scan with the scan prefix and without pipes.</returns>
        private string ScanFolder(string sFolder)
        {
            // The prefix check ignores case and adds the prefix only when it is missing. The
            // result is written back to the textbox, so pressing Scan again does not add a second
            // prefix.
            string sRet = sFolder;

            // Make sure the path starts with the scan prefix.
            if (!sRet.StartsWith(General.ScanFolderPrefix, true, System.Globalization.CultureInfo.CurrentCulture))
                sRet = General.ScanFolderPrefix + sRet;

            // Replace the characters that can't be in the path.
            string[,] replacements = new string[,] { { "|", General.PipeReplacement } };
            // Length counts every cell of the two-dimensional array, so dividing by 2 gives the
            // row count. With one pair, the loop runs once.
            for (int i = 0; i < replacements.Length / 2; i++)
                sRet = sRet.Replace(replacements[i, 0], replacements[i, 1]);

            return (sRet);
        }

        /// <summary>
        /// Stop the scanning operation.
        /// </summary>
        private void btnStopScan_Click(object sender, EventArgs e)
        {
            // This only sets a flag. ScanCompleted still arrives afterwards and reads the flag to
            // decide whether the results are shown.
            ucResults.StopScan = true;
        }

        /// <summary>
        /// Show thumbs from the scanning operation.
        /// </summary>
        /// <param name="names">List of names scanned.</param>
        /// <param name="icons">List of icons scanned.</param>
        private void ucResults_ScanCompleted(string[] names, Image[] icons)
        {
            // Scanning is done. Hide the buttons, progress, etc.
            prgCount.Hide();
            // Completion arrives both after a normal finish and after Stop.
            btnStopScan.Hide();
            lblStatus.Hide();

            // If the user pressed Stop, don't show the scanned thumbs. Otherwise we need to let them know "x images were found."
            if (ucResults.StopScan)
            {
                // Show the folder textbox, and button. They may want to retry in a different folder.
                txtFolderToScan.Show();
                // After a stop the results are not shown, so the input controls return for another
                // attempt.
                btnScan.Show();
            }
            else
            {
                // Let them know out many images were found.
                if (names.Length == 1)
                    lblStatus.Text = "Found 1 Image";
                else
                    lblStatus.Text = names.Length + " Images Found";

                // Show the list, and the options panel that lets you save or discard.
                ucResults.Show();
                // Showing the panel raises VisibleChanged, which sets the Save button from the
                // current selection.
                pnlSave.Show();

                // Clear the progress bar.
                prgCount.Value = 0;
            }
        }

        /// <summary>
        /// Update the progress bar due to an event.
        /// </summary>
        /// <param name="count">The current value.</param>
        /// <param name="total">The max value.</param>
        private void ucResults_ScanCountChanged(int count, int total)
        {
            // Update the label with the progress of the scan.
            lblStatus.Text = count.ToString() + " of " + total.ToString() + General.ScanCountSuffix;

            // Set the progress bar to the value we're receiving.
            prgCount.Maximum = total;
            // Maximum is set before Value, because a ProgressBar throws when Value is set above
            // Maximum. Keep this order so count can reach the new total.
            prgCount.Value = count;
        }

        /// <summary>
        /// Display thumbnails.
        /// </summary>
        private void ucResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enable cmdsave if any item is selected. Otherwise, disable it.
            btnSaveSelected.Enabled = ucResults.SelectedItems.Count > 0;

            // The name is built from the prefixed scan folder kept in the textbox. The icon is
            // looked up by the item's index, so Icons must stay in the same order as Items.
            if (ucResults.SelectedItems.Count > 0)
            {
                // Full path of the file name.
                string fileName = string.Empty;

                // The icon of the the item, if it's from a scanned folder.
                Bitmap Pic = null;

                // Build the file name.
                fileName = txtFolderToScan.Text + General.BackSlashStr + ucResults.SelectedItems[0].Text;

                // Store the icon of the selected item.
                Pic = (Bitmap)ucResults.Icons[ucResults.SelectedItems[0].Index];

                // Send the item. The Workspace will figure out what to do with it.
                SendRVClassEventArgs ev = new SendRVClassEventArgs(fileName, SendRVClassEventArgs.SEND_RV_TYPE.VIEWIMAGE, Pic, SendRVClassEventArgs.TYPE_ARRIVED.FROM_FOLDER);
                if (ValueUpdated != null)
                    ValueUpdated(this, ev);
            }
        }

        /// <summary>
        /// Display thumbnails.
        /// </summary>
        private void ucResults_DoubleClick(object sender, EventArgs e)
        {
            if (ucResults.SelectedItems.Count > 0)
            {
                // Send the item. The Workspace will figure out what to do with it.
                SendRVClassEventArgs ev = new SendRVClassEventArgs(string.Empty, SendRVClassEventArgs.SEND_RV_TYPE.OPENFILE, null, SendRVClassEventArgs.TYPE_ARRIVED.FROM_FOLDER);

                // If we fail, throw up our hands. Hope the exception handling in the event handler didn't do something stupid.
                try
                {
                    if (ValueUpdated != null)
                        ValueUpdated(this, ev);
                }
                catch (Exception ez)
                {
                    // As with the folder view, a failing subscriber is logged and the selected
                    // result is not sent.
                    ErrLogging.WriteLog(ez, ErrLogging.LOG_LEVEL.LOG);
                    return;
                }

                // If viewing was successful, display the image.
                ucResults_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Discard the scanned items and go back to the scan input.
        /// </summary>
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            // Only ask for confirmation when the checkbox option is set.
            if (!chkSelectionCheckboxes.Checked || MessageBox.Show("Are you sure you wish to discard the scanned images?", "Save Images", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Hide the items.
                ucResults.Hide();
                // Confirmation is asked only while chkSelectionCheckboxes is checked. When it is
                // unchecked, the results are hidden without a prompt.
                pnlSave.Hide();

                // Show the input textbox, and start button.
                txtFolderToScan.Show();
                btnScan.Show();
            }
        }

        /// <summary>
        /// Save the selected items.
        /// </summary>
        private void btnSaveSelected_Click(object sender, EventArgs e)
        {
            // Setup the dialog window options to save the file.
            savFile.Filter = ErrLogging.BuildBoxFilter();
            // The save path is empty here, so the returned name has no folder and the dialog
            // supplies one.
            savFile.FileName = setFileName(ucResults.SelectedItems[0].Text, string.Empty);

            // User clicked ok to save the item.
            if (savFile.ShowDialog() == DialogResult.OK)
            {
                // Save the selected item.
                SaveImgToFile(ucResults.Icons[ucResults.SelectedItems[0].Index], savFile.FileName);
            }
        }

        /// <summary>
        /// Check the filename if it exists and assign a unique count number
        /// </summary>
        /// <param name="sFileName">The original file name.</param>
        /// <param name="sSavePath">The folder path or empty string if png or other.</param>
        /// <returns>The full path of a file name that doesn't exist yet.</returns>
        private string setFileName(string sFileName, string sSavePath)
        {
            // Variables needed.
            string sFilename = string.Empty;
            // The count picks the candidate form. At 0 the bare name is tried, at 1 the
            // General.CopyOf form, and from 2 up the bracketed number form.
            int count = 0;

            // Add separater to path.
            if ((sSavePath != string.Empty) && (!sSavePath.EndsWith(General.SlashStr)))
                sSavePath = sSavePath + General.SlashStr;

            // Each pass tries one candidate name and stops at the first one that does not exist in
            // the save folder. For "x.jpg", the candidates are "x.jpg", then General.CopyOf +
            // "x.jpg", then General.CopyBracket + "2" + General.Bracket + "x.jpg", and so on with
            // the count rising.
            do
            {
                try
                {
                    // Create the file from the full path.
                    string[] fileSplitter = sFileName.Split(General.BackSlashStr.ToCharArray());

                    // Loop to get the number of splits. This will determine how many "(count)" to append to the
                    // file name.
                    if (fileSplitter.Length > 0)
                    {
                        if (count == 0)
                        {
                            // There are no dupes. 
                            sFilename = fileSplitter[fileSplitter.Length - 1];

                            // Does the file exist?
                            if (File.Exists(sSavePath + sFilename))
                                count++;
                            else
                                break;
                        }
                        else
                        {
                            // The CopyOf form is used only for the first duplicate. From the
                            // second duplicate on, the bracketed number form is used.
                            if (count == 1)
                                // Check if there's two dupes.
                                sFilename = General.CopyOf + fileSplitter[fileSplitter.Length - 1];
                            else
                                // Start the dupes at (whatever count we're on) when there's three or more dupes.
                                sFilename = General.CopyBracket + count + General.Bracket + fileSplitter[fileSplitter.Length - 1];

                            // Does the file exist?
                            if (File.Exists(sSavePath + sFilename))
                                count++;
                            else
                                break;
                        }
                    }
                    else
                        break;
                }
                catch (Exception e)
                {
                    // Something bad happened.
                    ErrLogging.WriteLog(e, ErrLogging.LOG_LEVEL.LOG);
                }
            } while (true);

            // When a save path is given, it ends with General.SlashStr here, because the separator
            // was added at the start of the method.
            return (sSavePath + sFilename);
        }

        /// <summary>
        /// Save the given image to the save path.
        /// </summary>
        /// <param name="Img">The image to save.</param>
        /// <param name="savePath">The full path and name of the file to save.</param>
        private void SaveImgToFile(Image Img, string savePath)
        {
            // Image.Save with only a path does not pick the format from the extension the user
            // typed.
            Img.Save(savePath);
        }

        /// <summary>
        /// Save all items.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            if (dlgSaveAllFolder.ShowDialog() == DialogResult.OK)
            {
                // Note the number of items we're saving.
                int total = ucResults.Items.Count;

                // Setup the progress bar - so I know how many items we're saving and that we're starting at zero.
                prgSizeChange.Value = 0;
                // Value is reset to 0 before Maximum changes, so a smaller new total, including 0
                // items, never leaves Value above Maximum.
                prgSizeChange.Maximum = total;
                prgSizeChange.Show();
                lblSize.Show();

                try
                {
                    // Go through the list.
                    int count = 0;
                    // Each item has its own catch, so one failed save is logged and the remaining
                    // items are still saved. The finally block hides the progress controls
                    // whatever happens.
                    foreach (ListViewItem item in ucResults.Items)
                    {
                        // Save the item, and update progress.
                        try
                        {
                            // The count is advanced inside the argument list before the save runs.
                            // A failed save still moves the Icons index on to the next item, so
                            // each icon stays paired with its item, but the label and progress bar
                            // skip that item.
                            SaveImgToFile(ucResults.Icons[count++], setFileName(item.Text, dlgSaveAllFolder.SelectedPath));
                            lblSize.Text = count + " of " + total;
                            prgSizeChange.Value = count;
                        }
                        catch (Exception a)
                        {
                            // Problem saving the item.
                            ErrLogging.WriteLog(a, ErrLogging.LOG_LEVEL.LOG);
                        }
                    }
                }
                finally
                {
                    // Hide the progress bar since the save operation is done.
                    prgSizeChange.Hide();
                    lblSize.Hide();
                }
            }
        }

        /// <summary>
        /// Enable or disable the save button based on the selected count.
        /// </summary>
        private void pnlSave_VisibleChanged(object sender, EventArgs e)
        {
            // The Save button is enabled only while a result is selected. The Save handler relies
            // on this when it reads SelectedItems[0].
            btnSaveSelected.Enabled = ucResults.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Put the settings panel in the center when the form is resized.
        /// </summary>
        private void tabSettings_Resize(object sender, EventArgs e)
        {
            pnlSettings.Top = 8;
            // A 534-wide tab and the 500-wide panel give 267 - 250 = 17, which is the designer
            // position. Top stays fixed, so the panel is centred horizontally only.
            pnlSettings.Left = tabSettings.Width / 2 - pnlSettings.Width / 2;
        }

        /// <summary>
        /// The user picked a different thumbnail size.
        /// </summary>
        private void cmbThumbnailSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's ten entries line up one-to-one with the ten thumbSizes entries. For
            // example, index 2 ("Small") gives 60 pixels. Adding a combo entry without a matching
            // size would index past the array.
            jThumbnailView1.ThumbNailSize = thumbSizes[cmbThumbnailSize.SelectedIndex];
            PreviewSetting.ThumbIndex = cmbThumbnailSize.SelectedIndex;
        }

        /// <summary>
        /// The user checked the option to make tooltips visible or not.
        /// </summary>
        private void chkPreviewToolTips_CheckedChanged(object sender, EventArgs e)
        {
            jThumbnailView1.ShowPreview = chkPreviewToolTips.Checked;
            PreviewSetting.ShowToolTips = chkPreviewToolTips.Checked;
        }

        /// <summary>
        /// The user checked a different image alignment value.
        /// </summary>
        private void imageAlign_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch raises it twice. Each call
            // reads the current state, so both calls leave the same result.
            if (rbVertical.Checked)
            {
                jThumbnailView1.Alignment = ListViewAlignment.Left;
                ucResults.Alignment = ListViewAlignment.Left;
            }
            else
            {
                jThumbnailView1.Alignment = ListViewAlignment.Top;
                ucResults.Alignment = ListViewAlignment.Top;
            }

            // Convert.ToInt32 turns the bool into 1 for horizontal and 0 for vertical. This
            // matches Load, which treats 0 as vertical and any other value as horizontal.
            PreviewSetting.ImageAlign = Convert.ToInt32(rbHorizontal.Checked);
        }

        /// <summary>
        /// Store the changed selection checkboxes setting.
        /// </summary>
        /// <param name="sender">The owner of the form.</param>
        /// <param name="e">Unused.</param>
        private void chkSelectionCheckboxes_CheckedChanged(object sender, EventArgs e)
        {
            PreviewSetting.SelectCheckboxes = chkSelectionCheckboxes.Checked;
        }

        /// <summary>
        /// Start loading thumbnails once the form is shown.
        /// </summary>
        /// <param name="sender">The thumbnail form.</param>
        /// <param name="e">Unused.</param>
        private void ThumbnailBar_Shown(object sender, EventArgs e)
        {
            // CanLoad starts false in the designer and is set true only here, just before the
            // stored default folder is loaded.
            jThumbnailView1.CanLoad = true;
            ChangeThumbDir(PreviewSetting.DefaultFolder);
        }

        /// <summary>
        /// The dock state of the thumbnail bar changed.
        /// </summary>
        /// <param name="sender">The thumbnail form.</param>
        /// <param name="e">Unused.</param>
        private void ThumbnailBar_DockStateChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
