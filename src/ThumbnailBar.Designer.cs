namespace DockSample {
    partial class ThumbnailBar {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThumbnailBar));
            this.thumbContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowFullSizeImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipThumbnailBar = new System.Windows.Forms.ToolTip(this.components);
            this.tbTab = new System.Windows.Forms.TabControl();
            this.tabFolderView = new System.Windows.Forms.TabPage();
            this.jThumbnailView1 = new ElvimexControls.JThumbnailView();
            this.tabScanView = new System.Windows.Forms.TabPage();
            this.ucResults = new DockSample.ThumbnailResults();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.lblSize = new System.Windows.Forms.Label();
            this.prgSizeChange = new System.Windows.Forms.ProgressBar();
            this.btnDiscard = new System.Windows.Forms.Button();
            this.btnSaveSelected = new System.Windows.Forms.Button();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.prgCount = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtFolderToScan = new System.Windows.Forms.TextBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnStopScan = new System.Windows.Forms.Button();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.cmbThumbnailSize = new System.Windows.Forms.ComboBox();
            this.chkSelectionCheckboxes = new System.Windows.Forms.CheckBox();
            this.chkPreviewToolTips = new System.Windows.Forms.CheckBox();
            this.lblViewStyle = new System.Windows.Forms.Label();
            this.rbHorizontal = new System.Windows.Forms.RadioButton();
            this.rbVertical = new System.Windows.Forms.RadioButton();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.savFile = new System.Windows.Forms.SaveFileDialog();
            this.dlgSaveAllFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.thumbContextMenu.SuspendLayout();
            this.tbTab.SuspendLayout();
            this.tabFolderView.SuspendLayout();
            this.tabScanView.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // thumbContextMenu
            // 
            this.thumbContextMenu.BackColor = System.Drawing.SystemColors.Control;
            this.thumbContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowFullSizeImage});
            this.thumbContextMenu.Name = "thumbContextMenu";
            this.thumbContextMenu.Size = new System.Drawing.Size(110, 26);
            // 
            // mnuShowFullSizeImage
            // 
            this.mnuShowFullSizeImage.Name = "mnuShowFullSizeImage";
            this.mnuShowFullSizeImage.Size = new System.Drawing.Size(109, 22);
            this.mnuShowFullSizeImage.Text = "Open";
            // 
            // tbTab
            // 
            this.tbTab.Controls.Add(this.tabFolderView);
            this.tbTab.Controls.Add(this.tabScanView);
            this.tbTab.Controls.Add(this.tabSettings);
            this.tbTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTab.Location = new System.Drawing.Point(0, 4);
            this.tbTab.Name = "tbTab";
            this.tbTab.SelectedIndex = 0;
            this.tbTab.Size = new System.Drawing.Size(542, 359);
            this.tbTab.TabIndex = 4;
            // 
            // tabFolderView
            // 
            this.tabFolderView.Controls.Add(this.jThumbnailView1);
            this.tabFolderView.Location = new System.Drawing.Point(4, 22);
            this.tabFolderView.Name = "tabFolderView";
            this.tabFolderView.Padding = new System.Windows.Forms.Padding(3);
            this.tabFolderView.Size = new System.Drawing.Size(534, 333);
            this.tabFolderView.TabIndex = 0;
            this.tabFolderView.Text = "Folder View";
            this.tabFolderView.UseVisualStyleBackColor = true;
            // 
            // jThumbnailView1
            // 
            this.jThumbnailView1.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.jThumbnailView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jThumbnailView1.CanLoad = false;
            this.jThumbnailView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jThumbnailView1.FileName = null;
            this.jThumbnailView1.FolderName = "C:\\Users\\someuser\\AppData\\Local\\ExampleVendor\\RibbonVu\\1.0.0.0";
            this.jThumbnailView1.LoadZipThumbs = true;
            this.jThumbnailView1.Location = new System.Drawing.Point(3, 3);
            this.jThumbnailView1.Name = "jThumbnailView1";
            this.jThumbnailView1.ShowPreview = true;
            this.jThumbnailView1.Size = new System.Drawing.Size(528, 327);
            this.jThumbnailView1.TabIndex = 0;
            this.jThumbnailView1.ThumbBorderColor = System.Drawing.Color.Wheat;
            this.jThumbnailView1.ThumbNailSize = 95;
            this.jThumbnailView1.UseCompatibleStateImageBehavior = false;
            this.jThumbnailView1.SelectedIndexChanged += new System.EventHandler(this.ViewSelectionChanged);
            this.jThumbnailView1.DoubleClick += new System.EventHandler(this.ViewOnDoubleClicked);
            // 
            // tabScanView
            // 
            this.tabScanView.Controls.Add(this.ucResults);
            this.tabScanView.Controls.Add(this.pnlSave);
            this.tabScanView.Controls.Add(this.prgCount);
            this.tabScanView.Controls.Add(this.lblStatus);
            this.tabScanView.Controls.Add(this.txtFolderToScan);
            this.tabScanView.Controls.Add(this.btnScan);
            this.tabScanView.Controls.Add(this.btnStopScan);
            this.tabScanView.Location = new System.Drawing.Point(4, 22);
            this.tabScanView.Name = "tabScanView";
            this.tabScanView.Padding = new System.Windows.Forms.Padding(3);
            this.tabScanView.Size = new System.Drawing.Size(534, 333);
            this.tabScanView.TabIndex = 1;
            this.tabScanView.Text = "Scan View";
            this.tabScanView.UseVisualStyleBackColor = true;
            this.tabScanView.Resize += new System.EventHandler(this.tabScanView_Resize);
            // 
            // ucResults
            // 
            this.ucResults.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.ucResults.BackColor = System.Drawing.SystemColors.Window;
            this.ucResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ucResults.FolderName = null;
            this.ucResults.Location = new System.Drawing.Point(0, 6);
            this.ucResults.Name = "ucResults";
            this.ucResults.Size = new System.Drawing.Size(121, 97);
            this.ucResults.TabIndex = 51;
            this.ucResults.UseCompatibleStateImageBehavior = false;
            this.ucResults.Visible = false;
            this.ucResults.SelectedIndexChanged += new System.EventHandler(this.ucResults_SelectedIndexChanged);
            this.ucResults.DoubleClick += new System.EventHandler(this.ucResults_DoubleClick);
            this.ucResults.ScanCompleted += this.ucResults_ScanCompleted;
            this.ucResults.ScanCountChanged += this.ucResults_ScanCountChanged;
            // 
            // pnlSave
            // 
            this.pnlSave.AutoScroll = true;
            this.pnlSave.Controls.Add(this.lblSize);
            this.pnlSave.Controls.Add(this.prgSizeChange);
            this.pnlSave.Controls.Add(this.btnDiscard);
            this.pnlSave.Controls.Add(this.btnSaveSelected);
            this.pnlSave.Controls.Add(this.btnSaveAll);
            this.pnlSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSave.Location = new System.Drawing.Point(451, 3);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(80, 327);
            this.pnlSave.TabIndex = 50;
            this.pnlSave.Visible = false;
            this.pnlSave.VisibleChanged += new System.EventHandler(this.pnlSave_VisibleChanged);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(3, 105);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(75, 13);
            this.lblSize.TabIndex = 47;
            this.lblSize.Text = "999 of 999";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSize.Visible = false;
            // 
            // prgSizeChange
            // 
            this.prgSizeChange.Location = new System.Drawing.Point(3, 121);
            this.prgSizeChange.Name = "prgSizeChange";
            this.prgSizeChange.Size = new System.Drawing.Size(75, 12);
            this.prgSizeChange.TabIndex = 3;
            this.prgSizeChange.Visible = false;
            // 
            // btnDiscard
            // 
            this.btnDiscard.Location = new System.Drawing.Point(3, 65);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(75, 25);
            this.btnDiscard.TabIndex = 5;
            this.btnDiscard.Text = "Discard";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // btnSaveSelected
            // 
            this.btnSaveSelected.Location = new System.Drawing.Point(3, 3);
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.Size = new System.Drawing.Size(75, 25);
            this.btnSaveSelected.TabIndex = 3;
            this.btnSaveSelected.Text = "Save";
            this.btnSaveSelected.UseVisualStyleBackColor = true;
            this.btnSaveSelected.Click += new System.EventHandler(this.btnSaveSelected_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Location = new System.Drawing.Point(3, 34);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(75, 25);
            this.btnSaveAll.TabIndex = 4;
            this.btnSaveAll.Text = "Save All";
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // prgCount
            // 
            this.prgCount.Location = new System.Drawing.Point(172, 23);
            this.prgCount.Name = "prgCount";
            this.prgCount.Size = new System.Drawing.Size(191, 21);
            this.prgCount.TabIndex = 47;
            this.prgCount.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(117, 47);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 29);
            this.lblStatus.TabIndex = 46;
            this.lblStatus.Text = "Scanning for Images";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.Visible = false;
            // 
            // txtFolderToScan
            // 
            this.txtFolderToScan.Location = new System.Drawing.Point(147, 23);
            this.txtFolderToScan.Name = "txtFolderToScan";
            this.txtFolderToScan.Size = new System.Drawing.Size(240, 20);
            this.txtFolderToScan.TabIndex = 1;
            this.txtFolderToScan.Text = "Folder to scan";
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(230, 79);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 25);
            this.btnScan.TabIndex = 2;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnStopScan
            // 
            this.btnStopScan.Location = new System.Drawing.Point(230, 79);
            this.btnStopScan.Name = "btnStopScan";
            this.btnStopScan.Size = new System.Drawing.Size(75, 25);
            this.btnStopScan.TabIndex = 2;
            this.btnStopScan.Text = "Stop";
            this.btnStopScan.UseVisualStyleBackColor = true;
            this.btnStopScan.Visible = false;
            this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.pnlSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(534, 333);
            this.tabSettings.TabIndex = 2;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            this.tabSettings.Resize += new System.EventHandler(this.tabSettings_Resize);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSettings.Controls.Add(this.cmbThumbnailSize);
            this.pnlSettings.Controls.Add(this.chkSelectionCheckboxes);
            this.pnlSettings.Controls.Add(this.chkPreviewToolTips);
            this.pnlSettings.Controls.Add(this.lblViewStyle);
            this.pnlSettings.Controls.Add(this.rbHorizontal);
            this.pnlSettings.Controls.Add(this.rbVertical);
            this.pnlSettings.Controls.Add(this.lblDisplay);
            this.pnlSettings.Location = new System.Drawing.Point(17, 8);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(500, 137);
            this.pnlSettings.TabIndex = 0;
            // 
            // cmbThumbnailSize
            // 
            this.cmbThumbnailSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThumbnailSize.FormattingEnabled = true;
            this.cmbThumbnailSize.Items.AddRange(new object[] {
            "Tiny",
            "Tiny",
            "Small",
            "Small",
            "Small",
            "Medium",
            "Medium",
            "Medium",
            "Large",
            "Large"});
            this.cmbThumbnailSize.Location = new System.Drawing.Point(262, 46);
            this.cmbThumbnailSize.Name = "cmbThumbnailSize";
            this.cmbThumbnailSize.Size = new System.Drawing.Size(91, 21);
            this.cmbThumbnailSize.TabIndex = 10;
            this.cmbThumbnailSize.SelectedIndexChanged += new System.EventHandler(this.cmbThumbnailSize_SelectedIndexChanged);
            // 
            // chkSelectionCheckboxes
            // 
            this.chkSelectionCheckboxes.AutoSize = true;
            this.chkSelectionCheckboxes.Checked = true;
            this.chkSelectionCheckboxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectionCheckboxes.Location = new System.Drawing.Point(156, 96);
            this.chkSelectionCheckboxes.Name = "chkSelectionCheckboxes";
            this.chkSelectionCheckboxes.Size = new System.Drawing.Size(149, 17);
            this.chkSelectionCheckboxes.TabIndex = 12;
            this.chkSelectionCheckboxes.Text = "Use selection checkboxes";
            this.chkSelectionCheckboxes.UseVisualStyleBackColor = true;
            this.chkSelectionCheckboxes.CheckedChanged += new System.EventHandler(this.chkSelectionCheckboxes_CheckedChanged);
            // 
            // chkPreviewToolTips
            // 
            this.chkPreviewToolTips.AutoSize = true;
            this.chkPreviewToolTips.Checked = true;
            this.chkPreviewToolTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreviewToolTips.Location = new System.Drawing.Point(156, 73);
            this.chkPreviewToolTips.Name = "chkPreviewToolTips";
            this.chkPreviewToolTips.Size = new System.Drawing.Size(189, 17);
            this.chkPreviewToolTips.TabIndex = 11;
            this.chkPreviewToolTips.Text = "Show tooltip preview while hovering";
            this.chkPreviewToolTips.UseVisualStyleBackColor = true;
            this.chkPreviewToolTips.CheckedChanged += new System.EventHandler(this.chkPreviewToolTips_CheckedChanged);
            // 
            // lblViewStyle
            // 
            this.lblViewStyle.AutoSize = true;
            this.lblViewStyle.Location = new System.Drawing.Point(135, 46);
            this.lblViewStyle.Name = "lblViewStyle";
            this.lblViewStyle.Size = new System.Drawing.Size(111, 13);
            this.lblViewStyle.TabIndex = 9;
            this.lblViewStyle.Text = "Thumbnails Max Size:";
            // 
            // rbHorizontal
            // 
            this.rbHorizontal.AutoSize = true;
            this.rbHorizontal.Location = new System.Drawing.Point(262, 23);
            this.rbHorizontal.Name = "rbHorizontal";
            this.rbHorizontal.Size = new System.Drawing.Size(91, 17);
            this.rbHorizontal.TabIndex = 8;
            this.rbHorizontal.Text = "Horizontal First";
            this.rbHorizontal.UseVisualStyleBackColor = true;
            this.rbHorizontal.CheckedChanged += new System.EventHandler(this.imageAlign_CheckedChanged);
            // 
            // rbVertical
            // 
            this.rbVertical.AutoSize = true;
            this.rbVertical.Checked = true;
            this.rbVertical.Location = new System.Drawing.Point(262, 0);
            this.rbVertical.Name = "rbVertical";
            this.rbVertical.Size = new System.Drawing.Size(78, 17);
            this.rbVertical.TabIndex = 7;
            this.rbVertical.TabStop = true;
            this.rbVertical.Text = "Vertical First";
            this.rbVertical.UseVisualStyleBackColor = true;
            this.rbVertical.CheckedChanged += new System.EventHandler(this.imageAlign_CheckedChanged);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(135, 0);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(81, 13);
            this.lblDisplay.TabIndex = 6;
            this.lblDisplay.Text = "Display Settings:";
            // 
            // savFile
            // 
            this.savFile.DefaultExt = "jpg";
            // 
            // ThumbnailBar
            // 
            this.AutoHidePortion = 200D;
            this.ClientSize = new System.Drawing.Size(542, 363);
            this.Controls.Add(this.tbTab);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(0, 100);
            this.Name = "ThumbnailBar";
            this.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ShowIcon = false;
            this.Text = "Thumbnail Explorer";
            this.Load += new System.EventHandler(this.ThumbnailBar_Load);
            this.Shown += new System.EventHandler(this.ThumbnailBar_Shown);
            this.DockStateChanged += new System.EventHandler(this.ThumbnailBar_DockStateChanged);
            this.thumbContextMenu.ResumeLayout(false);
            this.tbTab.ResumeLayout(false);
            this.tabFolderView.ResumeLayout(false);
            this.tabScanView.ResumeLayout(false);
            this.tabScanView.PerformLayout();
            this.pnlSave.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip thumbContextMenu;
        private System.Windows.Forms.ToolTip toolTipThumbnailBar;
        private System.Windows.Forms.ToolStripMenuItem mnuShowFullSizeImage;
        private System.Windows.Forms.TabControl tbTab;
        private System.Windows.Forms.TabPage tabFolderView;
        private System.Windows.Forms.TabPage tabScanView;
        private System.Windows.Forms.TextBox txtFolderToScan;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnStopScan;
        private System.Windows.Forms.ProgressBar prgCount;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.Button btnDiscard;
        private System.Windows.Forms.Button btnSaveSelected;
        private System.Windows.Forms.SaveFileDialog savFile;
        private System.Windows.Forms.FolderBrowserDialog dlgSaveAllFolder;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.Label lblViewStyle;
        private System.Windows.Forms.RadioButton rbHorizontal;
        private System.Windows.Forms.RadioButton rbVertical;
        private DockSample.ThumbnailResults ucResults;
        private System.Windows.Forms.CheckBox chkPreviewToolTips;
        private System.Windows.Forms.CheckBox chkSelectionCheckboxes;
        public ElvimexControls.JThumbnailView jThumbnailView1;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.ProgressBar prgSizeChange;
        private System.Windows.Forms.ComboBox cmbThumbnailSize;
    }
}
