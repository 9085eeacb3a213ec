using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DockSample;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using RV = DockSample.SendRVClassEventArgs.SEND_RV_TYPE;

/// <summary>
/// Each test starts RibbonVu as a user does and uses one feature of the Thumbnail Explorer.
/// </summary>
public class ThumbnailExplorerTests
{
    /// <summary>
    /// Only events raised after this call are recorded.
    /// </summary>
    private static List<SendRVClassEventArgs> Sent(ThumbnailBar bar)
    {
        List<SendRVClassEventArgs> sent = new List<SendRVClassEventArgs>();
        bar.ValueUpdated += (sender, e) => sent.Add(e);
        return sent;
    }

    private static string[] Names(ListView view)
    {
        return view.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
    }

    [Fact]
    public void StartShowsTheImagesOfTheFolderGiven()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        // Neither a text file nor a text file named like a PNG may be listed; only the two real
        // images are.
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "not an image");
        File.WriteAllText(Path.Combine(folder, "notes.png"), "not an image either");

        using (MainForm main = Ui.Start(folder))
        {
            Assert.True(Ui.Bar(main).Visible);
            Assert.Equal(new[] { "a.png", "b.png" }, Names(Ui.Bar(main).jThumbnailView1));
            Assert.Equal("RibbonVu - " + folder, main.Text);
        }
    }

    [Fact]
    public void OpenFolderShowsItAndKeepsIt()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        using (MainForm main = Ui.Start(Ui.NewFolder("c.png")))
        {
            Ui.Field<FolderBrowserDialog>(main, "dlgOpenFolder").SelectedPath = folder;
            Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.OK);
            Ui.Menu(main, "mnuOpenFolder");

            Assert.Equal(new[] { "a.png", "b.png" }, Names(Ui.Bar(main).jThumbnailView1));
            // The opened folder is kept in settings. A later start whose folder does not exist
            // shows this one instead.
            Assert.Equal(folder, PreviewSetting.DefaultFolder);
            Assert.Equal("RibbonVu - " + folder, main.Text);
        }

        // A folder that doesn't exist changes nothing: the kept one shows.
        using (MainForm main = Ui.Start(folder + "-gone"))
            Assert.Equal(folder, Ui.Bar(main).jThumbnailView1.FolderName);
    }

    [Fact]
    public void ZipShowsItsImagesAndSelectingOneShowsIt()
    {
        string zip = Ui.NewFolder() + ".zip";
        ZipFile.CreateFromDirectory(Ui.NewFolder("a.png", "b.png"), zip);

        using (MainForm main = Ui.Start(zip))
        {
            ThumbnailBar bar = Ui.Bar(main);
            List<SendRVClassEventArgs> sent = Sent(bar);
            Assert.Equal(new[] { "a.png", "b.png" }, Names(bar.jThumbnailView1));

            Ui.Select(bar.jThumbnailView1, 1);

            // Single holds only if selecting sends exactly one message.
            Assert.Equal(RV.VIEWZIPIMAGE, sent.Single().getType());
            Assert.Equal("b.png", Ui.Field<DockContent>(main, "workspace").Text);
            // A width of 40 is the full image from NewFolder, not a thumbnail.
            Assert.Equal(40, Ui.Field<PictureBox>(main, "picWorkspace").Image.Width);
        }
    }

    [Fact]
    public void SelectingAThumbnailShowsItAndDoubleClickOpensIt()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            List<SendRVClassEventArgs> sent = Sent(bar);
            DockContent workspace = Ui.Field<DockContent>(main, "workspace");

            Ui.Select(bar.jThumbnailView1, 0);
            Assert.Equal(Path.Combine(folder, "a.png"), sent.Single().getFile());
            Assert.Equal("a.png", workspace.Text);

            // Closing the workspace first shows that double-click brings it back. The sent list
            // then reads view, open, view.
            workspace.Close();
            Ui.DoubleClick(bar.jThumbnailView1);
            Assert.Equal(new[] { RV.VIEWIMAGE, RV.OPENFILE, RV.VIEWIMAGE }, sent.Select(e => e.getType()).ToArray());
            Assert.True(workspace.Visible);
        }
    }

    [Fact]
    public void SettingsApplyAtOnceAndAreKeptAcrossRuns()
    {
        string folder = Ui.NewFolder("a.png");
        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            // Index 5 of the size list gives thumbnails 150 pixels wide.
            Ui.Find<ComboBox>(bar, "cmbThumbnailSize").SelectedIndex = 5;
            Ui.Find<RadioButton>(bar, "rbHorizontal").Checked = true;
            Ui.Find<CheckBox>(bar, "chkPreviewToolTips").Checked = false;
            Ui.Find<CheckBox>(bar, "chkSelectionCheckboxes").Checked = false;

            Assert.Equal(150, bar.jThumbnailView1.LargeImageList.ImageSize.Width);
            Assert.Equal(ListViewAlignment.Top, bar.jThumbnailView1.Alignment);
            Assert.False(bar.jThumbnailView1.ShowItemToolTips);
        }

        // A second start in the same process has to read the settings back from the tests' own
        // data folder.
        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            Assert.Equal(5, Ui.Find<ComboBox>(bar, "cmbThumbnailSize").SelectedIndex);
            Assert.Equal(150, bar.jThumbnailView1.LargeImageList.ImageSize.Width);
            Assert.True(Ui.Find<RadioButton>(bar, "rbHorizontal").Checked);
            Assert.False(Ui.Find<CheckBox>(bar, "chkPreviewToolTips").Checked);
            Assert.False(Ui.Find<CheckBox>(bar, "chkSelectionCheckboxes").Checked);
        }
    }

    [Fact]
    public void ScanShowsProgressThenTheImagesFound()
    {
        string folder = Ui.NewFolder("a.png", "sub/b.png", "locked/c.png");
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "not an image");
        // Mode 0 takes all access away from this subfolder. It only binds once AsUser drops root's
        // override.
        Ui.chmod(Path.Combine(folder, "locked"), 0);

        using (MainForm main = Ui.Start(folder))
        {
            ThumbnailBar bar = Ui.Bar(main);
            Label status = Ui.Find<Label>(bar, "lblStatus");
            List<string> progress = new List<string>();
            Ui.Find<ThumbnailResults>(bar, "ucResults").ScanCountChanged += (count, total) => progress.Add(status.Text);

            // The subfolder that the user may not read is left out.
            ThumbnailResults results = Ui.AsUser(() => Ui.Scan(main, folder));

            // The last progress text counts three while the results list two images. Both texts
            // are pinned as they read.
            Assert.Equal("3 of 3" + General.ScanCountSuffix, progress.Last());
            Assert.Equal("2 Images Found", status.Text);
            Assert.Equal(new[] { "a.png", Path.Combine("sub", "b.png") }, Names(results));

            List<SendRVClassEventArgs> sent = Sent(bar);
            Ui.Select(results, 1);
            // Assert.Same checks that the result's own icon object is sent and shown, not an equal
            // bitmap.
            Assert.Same(results.Icons[1], sent.Single().getBitmap());
            Assert.Same(results.Icons[1], Ui.Field<PictureBox>(main, "picWorkspace").Image);
            Assert.Equal("b.png", Ui.Field<DockContent>(main, "workspace").Text);

            Ui.DoubleClick(results);
            Assert.Equal(new[] { RV.VIEWIMAGE, RV.OPENFILE, RV.VIEWIMAGE }, sent.Select(e => e.getType()).ToArray());
        }
    }

    [Fact]
    public void SaveAndSaveAllWriteTheScannedImagesUnderUniqueNames()
    {
        string target = Ui.NewFolder();
        using (MainForm main = Ui.Start(target))
        {
            ThumbnailBar bar = Ui.Bar(main);
            ThumbnailResults results = Ui.Scan(main, Ui.NewFolder("a.png", "sub/b.png"));

            Ui.Field<FolderBrowserDialog>(bar, "dlgSaveAllFolder").SelectedPath = target;
            // All three runs save into the same folder. The first writes a.png and b.png, the
            // second "Copy of" each, and the third "Copy (2) of" each.
            for (int i = 0; i < 3; i++)
            {
                Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.OK);
                Ui.Click(bar, "btnSaveAll");
            }

            foreach (string name in new[] { "b.png", "a.png" })
            {
                // Select only adds to the selection, so it is cleared to save one image at a time.
                results.SelectedItems.Clear();
                Ui.Select(results, name == "a.png" ? 0 : 1);
                Ui.OnDialog(dialog =>
                {
                    // The dialog offers the result's name; the user saves it under another.
                    dialog.Controls.OfType<ComboBox>().Single(box => box.Text == name).Text = Path.Combine(target, "selected " + name);
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
                });
                Ui.Click(bar, "btnSaveSelected");
            }

            // Ordinal order puts capitals before lower case, so the "Copy" names sort first.
            Assert.Equal(new[] { "Copy (2) of a.png", "Copy (2) of b.png", "Copy of a.png", "Copy of b.png", "a.png", "b.png", "selected a.png", "selected b.png" },
                Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(name => name, System.StringComparer.Ordinal));
        }
    }

    [Fact]
    public void EmailSendsTheSelectedFilesToTheEmailingProgram()
    {
        string folder = Ui.NewFolder("a b.png", "c.png");
        string received = Path.Combine(Path.GetTempPath(), "RVEmail.txt");
        File.Delete(received);

        using (MainForm main = Ui.Start(folder))
        {
            // One name holds a space; each selected path must arrive whole on a line of its own.
            Ui.Select(Ui.Bar(main).jThumbnailView1, 0, 1);
            Ui.Menu(main, "mnuEmail");

            // The emailing program writes the file on its own time, so wait until both lines are
            // there.
            Ui.Until(() => File.Exists(received) && File.ReadAllLines(received).Length == 2);
            Assert.Equal(new[] { Path.Combine(folder, "a b.png"), Path.Combine(folder, "c.png") }, File.ReadAllLines(received));
        }
    }

    [Fact]
    public void EmailPreferencesShowTheKeptValuesAndOkKeepsChanges()
    {
        // This is set before start, so the dialog has to show the kept value.
        PreviewSetting.EmailTo = "first@example.com";
        using (MainForm main = Ui.Start(Ui.NewFolder()))
        {
            string shown = null;
            Ui.OnDialog(dialog =>
            {
                TextBox emailTo = Ui.Find<TextBox>(dialog, "txtEmailTo");
                shown = emailTo.Text;
                emailTo.Text = "second@example.com";
                Ui.Click(dialog, "btnOK");
            });
            Ui.Menu(main, "mnuEmailPreferences");

            Assert.Equal("first@example.com", shown);
            Assert.Equal("second@example.com", PreviewSetting.EmailTo);

            // Cancel drops a change.
            Ui.OnDialog(dialog =>
            {
                shown = Ui.Find<TextBox>(dialog, "txtEmailTo").Text;
                Ui.Find<TextBox>(dialog, "txtEmailTo").Text = "third@example.com";
                Ui.Click(dialog, "btnCancel");
            });
            Ui.Menu(main, "mnuEmailPreferences");

            Assert.Equal("second@example.com", shown);
            Assert.Equal("second@example.com", PreviewSetting.EmailTo);
        }
    }

    [Fact]
    public void ResizeWritesSmallerCopiesOfTheSelectedImages()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        using (MainForm main = Ui.Start(folder))
        {
            Ui.Select(Ui.Bar(main).jThumbnailView1, 0, 1);
            // Closing the dialog still resizes. The 40x20 images get 20x10 copies, half on each
            // side.
            using (Ui.OnDialog(dialog => dialog.Close()))
                Ui.Menu(main, "mnuResize");

            Assert.Equal(new[] { "a.png", "a_20x10.png", "b.png", "b_20x10.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
        }
    }

    [Fact]
    public void ResizeOfOneOrResizeOptionsOpensTheDialogWithTheSelectedImages()
    {
        string folder = Ui.NewFolder("a.png", "b.png");
        using (MainForm main = Ui.Start(folder))
        {
            List<string> shown = new List<string>();
            Ui.Select(Ui.Bar(main).jThumbnailView1, 0);
            Ui.OnDialog(dialog => { shown.Add(Ui.Find<Label>(dialog, "lblFiles").Text); Ui.Click(dialog, "btnResize"); });
            Ui.Menu(main, "mnuResize");

            // Select adds, so both images are now selected and the label reads two.
            Ui.Select(Ui.Bar(main).jThumbnailView1, 1);
            Ui.OnDialog(dialog => { shown.Add(Ui.Find<Label>(dialog, "lblFiles").Text); Ui.Click(dialog, "btnCancel"); });
            Ui.Menu(main, "mnuResizeOptions");

            Assert.Equal(new[] { "1 images to resize", "2 images to resize" }, shown);
            // Only the first dialog, answered with btnResize, wrote a file; Cancel wrote none.
            Assert.Equal(new[] { "a.png", "a_20x10.png", "b.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
        }
    }

    [Fact]
    public void ScanViewAndSettingsSelectTheirTabsAndShowTheBarAgain()
    {
        using (MainForm main = Ui.Start(Ui.NewFolder()))
        {
            ThumbnailBar bar = Ui.Bar(main);
            TabControl tabs = Ui.Find<TabControl>(bar, "tbTab");

            // Closing hides the bar. Each menu item has to select its tab and show the bar again.
            bar.Close();
            Assert.False(bar.Visible);
            Ui.Menu(main, "mnuScanView");
            Assert.Equal("Scan View", tabs.SelectedTab.Text);
            Assert.True(bar.Visible);

            bar.Close();
            Ui.Menu(main, "mnuSettings");
            Assert.Equal("Settings", tabs.SelectedTab.Text);
            Assert.True(bar.Visible);
        }
    }
}
