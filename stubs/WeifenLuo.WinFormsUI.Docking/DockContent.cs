// Stand-in for the DockPanel Suite (WeifenLuo.WinFormsUI.Docking), which no package registry serves here.
// It has only what RibbonVu uses: a content is docked as a child window inside the panel, with its caption
// and close box. It does not float, drag, tab or auto-hide.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Where a content may be docked.
    /// </summary>
    [Flags]
    public enum DockAreas
    {
        Float = 1,
        DockLeft = 2,
        DockRight = 4,
        DockBottom = 8
    }

    /// <summary>
    /// Where a content is docked.
    /// </summary>
    public enum DockState
    {
        Document,
        DockBottom
    }

    /// <summary>
    /// The panel that holds the docked contents.
    /// </summary>
    public class DockPanel : Panel
    {
    }

    /// <summary>
    /// A window that can be docked in a DockPanel.
    /// </summary>
    public class DockContent : Form
    {
        /// <summary>
        /// Where the content may be docked.
        /// </summary>
        public DockAreas DockAreas { get; set; }

        /// <summary>
        /// Closing the content hides it, so it can be shown again.
        /// </summary>
        public bool HideOnClose { get; set; }

        /// <summary>
        /// The size of the content when auto hidden.
        /// </summary>
        public double AutoHidePortion { get; set; }

        /// <summary>
        /// The content was docked.
        /// </summary>
        public event EventHandler DockStateChanged;

        /// <summary>
        /// Dock the content in the panel: a document fills it, the others sit at its edge.
        /// </summary>
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            TopLevel = false;
            MinimizeBox = MaximizeBox = false;
            Dock = dockState == DockState.Document ? DockStyle.Fill : DockStyle.Bottom;
            dockPanel.Controls.Add(this);
            Show();

            if (DockStateChanged != null)
                DockStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mono doesn't repaint a docked content's caption when its text changes: show it anew.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!TopLevel && Visible)
            {
                Hide();
                Show();
            }
        }

        /// <summary>
        /// Hide the content instead of closing it when HideOnClose is set.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (HideOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
