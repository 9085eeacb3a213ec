/*
 * Drives the main window through the Ui helpers to check three edge cases: stopping a scan,
 * discarding results with and without a confirm dialog, and emailing with nothing selected or with
 * the emailing program moved away. Each test builds its own temp folder of PNGs, then waits with
 * Ui.Until or answers dialogs with Ui.OnDialog.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DockSample;
using Xunit;

/// <summary>
/// The edge cases and error paths of the Thumbnail Explorer's features.
/// </summary>
public class ThumbnailExplorerEdgeCaseTests
{
    [Fact]
    public void StopBringsTheFolderBoxBackAndTheNextScanRuns()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            TextBox folderToScan = Ui.Find<TextBox>(bar, "txtFolderToScan");
            Ui.Menu(main, "mnuScanView");
            folderToScan.Text = folder;
            Ui.Click(bar, "btnScan");
            Ui.Click(bar, "btnStopScan");

            Ui.Until(() => folderToScan.Visible);
            Assert.False(Ui.Find<ThumbnailResults>(bar, "ucResults").Visible);

            // Finding both images shows the stop did not carry over, since StartScanning sets
            // StopScan back to false.
            Assert.Equal(2, Ui.Scan(main, folder).Items.Count);
        }
    }

    [Fact]
    public void DiscardAsksFirstOnlyWhileSelectionCheckboxesAreOn()
    {
        string folder = Ui.NewFolder("a.png");
        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            ThumbnailResults results = Ui.Scan(main, folder);
            Ui.Find<CheckBox>(bar, "chkSelectionCheckboxes").Checked = true;

            // No must keep the results shown; Yes below must hide them and bring the folder box
            // back.
            Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.No);
            Ui.Click(bar, "btnDiscard");
            Assert.True(results.Visible);

            Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.Yes);
            Ui.Click(bar, "btnDiscard");
            Assert.False(results.Visible);
            Assert.True(Ui.Find<TextBox>(bar, "txtFolderToScan").Visible);

            results = Ui.Scan(main, folder);
            Ui.Find<CheckBox>(bar, "chkSelectionCheckboxes").Checked = false;
            // Disposing the handler stops its timer, so it cannot answer a later modal form.
            using (Ui.OnDialog(dialog => dialog.Close()))
                Ui.Click(bar, "btnDiscard");
            Assert.False(results.Visible);
        }
    }

    [Fact]
    public void EmailSendsNothingWithNothingSelectedAndShowsTheErrorWithoutTheProgram()
    {
        string received = Path.Combine(Path.GetTempPath(), "RVEmail.txt");
        string program = Path.GetDirectoryName(Application.ExecutablePath) + General.EmailingProgram;
        File.Delete(received);

        using (MainForm main = Ui.Start(Ui.NewFolder("a.png")))
        {
            Ui.Menu(main, "mnuEmail");
            Thread.Sleep(2000);
            Assert.False(File.Exists(received));

            // Moved aside, the program cannot be started; the finally puts it back for later
            // tests.
            File.Move(program, program + ".gone");
            try
            {
                string shown = null;
                Ui.OnDialog(dialog => { shown = dialog.Text; dialog.Close(); });
                Ui.Select(Ui.Bar(main).jThumbnailView1, 0);
                Ui.Menu(main, "mnuEmail");
                Assert.Equal(General.ErrorText, shown);
            }
            finally
            {
                File.Move(program + ".gone", program);
            }
        }
    }
}
