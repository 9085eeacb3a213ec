using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DockSample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts RibbonVu's main window as Program does, and drives it as a user would.
/// </summary>
static class Ui
{
    static Ui()
    {
        // The settings and the log go to a folder of the tests' own, not the user's.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", NewFolder());
    }

    /// <summary>
    /// A new folder with a 40x20 PNG image for each name given.
    /// </summary>
    public static string NewFolder(params string[] images)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        foreach (string image in images)
        {
            string file = Path.Combine(folder, image);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (Bitmap bitmap = new Bitmap(40, 20))
                bitmap.Save(file, ImageFormat.Png);
        }
        return folder;
    }

    public static MainForm Start(string folder)
    {
        MainForm main = new MainForm(folder);
        main.Show();
        // Pump pending messages so the form's start-up work is done before the test touches it.
        Application.DoEvents();
        return main;
    }

    public static ThumbnailBar Bar(MainForm main)
    {
        return Find<ThumbnailBar>(main, "ThumbnailBar");
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        // This searches all descendants and takes the first match. A missing name throws instead
        // of returning null.
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static T Field<T>(object owner, string name)
    {
        // Only private instance fields declared on the owner's own runtime type are found, not
        // those of a base class.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Only the items of the first top-level menu are reachable.
    /// </summary>
    public static void Menu(MainForm main, string name)
    {
        ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();
    }

    public static void Click(Control parent, string button)
    {
        Find<Button>(parent, button).PerformClick();
    }

    public static void DoubleClick(Control control)
    {
        // OnDoubleClick is protected; invoking it raises DoubleClick as a real double-click would.
        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static void Select(ListView view, params int[] indexes)
    {
        // This adds to the current selection; nothing is deselected.
        foreach (int index in indexes)
            view.Items[index].Selected = true;
    }

    [DllImport("libc")]
    private static extern int capget(int[] header, int[] caps);

    [DllImport("libc")]
    private static extern int capset(int[] header, int[] caps);

    [DllImport("libc")]
    public static extern int chmod(string path, int mode);

    /// <summary>
    /// Run as a user whom file permissions bind: root's override of them is dropped meanwhile, on this thread
    /// and on the threads that it starts.
    /// </summary>
    public static T AsUser<T>(Func<T> run)
    {
        // The first header word is the capability ABI version, and pid 0 means the calling thread.
        // caps[0] is the low word of the effective set.
        int[] header = { 0x20080522, 0 }, caps = new int[6];
        capget(header, caps);
        int effective = caps[0];
        caps[0] &= ~6; // CAP_DAC_OVERRIDE, CAP_DAC_READ_SEARCH
        capset(header, caps);
        try
        {
            return run();
        }
        finally
        {
            // Restore the effective set even if run throws, so later tests keep root's override.
            caps[0] = effective;
            capset(header, caps);
        }
    }

    /// <summary>
    /// Let the program work until done() holds.
    /// </summary>
    public static void Until(Func<bool> done)
    {
        // After twenty seconds the test fails with "timed out" instead of hanging.
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Answer the next modal dialog once it shows. Disposing the timer returned stops waiting for one.
    /// </summary>
    public static IDisposable OnDialog(Action<Form> answer)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += (sender, e) =>
        {
            // Ticks only come while messages are pumped, which a modal ShowDialog does. The last
            // modal form is the innermost one.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
            if (dialog != null)
            {
                // The timer is disposed before answering, so it cannot fire again inside a modal
                // loop that the answer itself opens.
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Scan the folder in the Scan View tab until the images found show.
    /// </summary>
    public static ThumbnailResults Scan(MainForm main, string folder)
    {
        ThumbnailBar bar = Bar(main);
        Menu(main, "mnuScanView");
        Find<TextBox>(bar, "txtFolderToScan").Text = folder;
        Click(bar, "btnScan");
        ThumbnailResults results = Find<ThumbnailResults>(bar, "ucResults");
        // The scan is not done when the click returns; the results show once it ends.
        Until(() => results.Visible);
        return results;
    }
}
