namespace DockSample {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuThumbnails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResizeOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScanView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.workspace = new WeifenLuo.WinFormsUI.Docking.DockContent();
            this.picWorkspace = new System.Windows.Forms.PictureBox();
            this.dlgOpenFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWorkspace)).BeginInit();
            this.workspace.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuThumbnails});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(900, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuThumbnails
            // 
            this.mnuThumbnails.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenFolder,
            this.mnuEmail,
            this.mnuEmailPreferences,
            this.mnuResize,
            this.mnuResizeOptions,
            this.mnuScanView,
            this.mnuSettings});
            this.mnuThumbnails.Name = "mnuThumbnails";
            this.mnuThumbnails.Size = new System.Drawing.Size(84, 20);
            this.mnuThumbnails.Text = "Thumbnails";
            // 
            // mnuOpenFolder
            // 
            this.mnuOpenFolder.Name = "mnuOpenFolder";
            this.mnuOpenFolder.Size = new System.Drawing.Size(180, 22);
            this.mnuOpenFolder.Text = "Open Folder...";
            this.mnuOpenFolder.Click += new System.EventHandler(this.mnuOpenFolder_Click);
            // 
            // mnuEmail
            // 
            this.mnuEmail.Name = "mnuEmail";
            this.mnuEmail.Size = new System.Drawing.Size(180, 22);
            this.mnuEmail.Tag = DockSample.SendRVClassEventArgs.SEND_RV_TYPE.SENDMAILFILES;
            this.mnuEmail.Text = "Email";
            this.mnuEmail.Click += new System.EventHandler(this.mnuCommand_Click);
            // 
            // mnuEmailPreferences
            // 
            this.mnuEmailPreferences.Name = "mnuEmailPreferences";
            this.mnuEmailPreferences.Size = new System.Drawing.Size(180, 22);
            this.mnuEmailPreferences.Tag = DockSample.SendRVClassEventArgs.SEND_RV_TYPE.DOEMAILPREFERENCE;
            this.mnuEmailPreferences.Text = "Email Preferences...";
            this.mnuEmailPreferences.Click += new System.EventHandler(this.mnuCommand_Click);
            // 
            // mnuResize
            // 
            this.mnuResize.Name = "mnuResize";
            this.mnuResize.Size = new System.Drawing.Size(180, 22);
            this.mnuResize.Tag = DockSample.SendRVClassEventArgs.SEND_RV_TYPE.RESIZEIMAGE;
            this.mnuResize.Text = "Resize";
            this.mnuResize.Click += new System.EventHandler(this.mnuCommand_Click);
            // 
            // mnuResizeOptions
            // 
            this.mnuResizeOptions.Name = "mnuResizeOptions";
            this.mnuResizeOptions.Size = new System.Drawing.Size(180, 22);
            this.mnuResizeOptions.Text = "Resize Options...";
            this.mnuResizeOptions.Click += new System.EventHandler(this.mnuResizeOptions_Click);
            // 
            // mnuScanView
            // 
            this.mnuScanView.Name = "mnuScanView";
            this.mnuScanView.Size = new System.Drawing.Size(180, 22);
            this.mnuScanView.Tag = DockSample.SendRVClassEventArgs.SEND_RV_TYPE.DOWEIGHTMODULE;
            this.mnuScanView.Text = "Scan View";
            this.mnuScanView.Click += new System.EventHandler(this.mnuCommand_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(180, 22);
            this.mnuSettings.Tag = DockSample.SendRVClassEventArgs.SEND_RV_TYPE.DOSCANMODULE;
            this.mnuSettings.Text = "Settings";
            this.mnuSettings.Click += new System.EventHandler(this.mnuCommand_Click);
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(0, 24);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(900, 676);
            this.dockPanel.TabIndex = 1;
            // 
            // workspace
            // 
            this.workspace.Controls.Add(this.picWorkspace);
            this.workspace.HideOnClose = true;
            this.workspace.Name = "workspace";
            this.workspace.ShowIcon = false;
            this.workspace.Text = "Workspace";
            // 
            // picWorkspace
            // 
            this.picWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWorkspace.Name = "picWorkspace";
            this.picWorkspace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWorkspace.TabStop = false;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "RibbonVu";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWorkspace)).EndInit();
            this.workspace.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuThumbnails;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailPreferences;
        private System.Windows.Forms.ToolStripMenuItem mnuResize;
        private System.Windows.Forms.ToolStripMenuItem mnuResizeOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuScanView;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private WeifenLuo.WinFormsUI.Docking.DockContent workspace;
        private System.Windows.Forms.PictureBox picWorkspace;
        private System.Windows.Forms.FolderBrowserDialog dlgOpenFolder;
    }
}
