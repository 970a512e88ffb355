namespace Free_Temp_File_Cleaner
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAnalyze = new System.Windows.Forms.ToolStripButton();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpSettings = new System.Windows.Forms.TabPage();
            this.chbChromeHistory = new System.Windows.Forms.CheckBox();
            this.chbChromeCookies = new System.Windows.Forms.CheckBox();
            this.chbChromeCache = new System.Windows.Forms.CheckBox();
            this.chbFirefoxHistory = new System.Windows.Forms.CheckBox();
            this.chbFirefoxCookies = new System.Windows.Forms.CheckBox();
            this.chbFirfoxCache = new System.Windows.Forms.CheckBox();
            this.chbIEHistory = new System.Windows.Forms.CheckBox();
            this.chbIECookies = new System.Windows.Forms.CheckBox();
            this.chbIECache = new System.Windows.Forms.CheckBox();
            this.chbBurningTemp = new System.Windows.Forms.CheckBox();
            this.chbLogs = new System.Windows.Forms.CheckBox();
            this.chbChkDskFileFragments = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chbRestorePoints = new System.Windows.Forms.CheckBox();
            this.chbUserTmpFiles = new System.Windows.Forms.CheckBox();
            this.chbUpdateCaches = new System.Windows.Forms.CheckBox();
            this.chbWinTmpFiles = new System.Windows.Forms.CheckBox();
            this.chbRecentDocs = new System.Windows.Forms.CheckBox();
            this.chbRecycleBin = new System.Windows.Forms.CheckBox();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.dgvLogs = new System.Windows.Forms.DataGridView();
            this.clNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOperation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSuccessful = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAnalyze,
            this.tsbStart,
            this.tsbStop});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(617, 39);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAnalyze
            // 
            this.tsbAnalyze.AutoSize = false;
            this.tsbAnalyze.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("tsbAnalyze.Image")));
            this.tsbAnalyze.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAnalyze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAnalyze.Name = "tsbAnalyze";
            this.tsbAnalyze.Size = new System.Drawing.Size(36, 36);
            this.tsbAnalyze.Text = "Analyze";
            this.tsbAnalyze.Click += new System.EventHandler(this.tsbAnalyze_Click);
            // 
            // tsbStart
            // 
            this.tsbStart.AutoSize = false;
            this.tsbStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStart.Image = ((System.Drawing.Image)(resources.GetObject("tsbStart.Image")));
            this.tsbStart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Size = new System.Drawing.Size(36, 36);
            this.tsbStart.Text = "Start Deleting Tmp Files";
            this.tsbStart.Click += new System.EventHandler(this.tsbStart_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.AutoSize = false;
            this.tsbStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStop.Enabled = false;
            this.tsbStop.Image = ((System.Drawing.Image)(resources.GetObject("tsbStop.Image")));
            this.tsbStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Size = new System.Drawing.Size(36, 36);
            this.tsbStop.Text = "Stop Deleting Tmp Files";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpSettings);
            this.tabControl1.Controls.Add(this.tpLog);
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(617, 355);
            this.tabControl1.TabIndex = 7;
            // 
            // tpSettings
            // 
            this.tpSettings.Controls.Add(this.chbChromeHistory);
            this.tpSettings.Controls.Add(this.chbChromeCookies);
            this.tpSettings.Controls.Add(this.chbChromeCache);
            this.tpSettings.Controls.Add(this.chbFirefoxHistory);
            this.tpSettings.Controls.Add(this.chbFirefoxCookies);
            this.tpSettings.Controls.Add(this.chbFirfoxCache);
            this.tpSettings.Controls.Add(this.chbIEHistory);
            this.tpSettings.Controls.Add(this.chbIECookies);
            this.tpSettings.Controls.Add(this.chbIECache);
            this.tpSettings.Controls.Add(this.chbBurningTemp);
            this.tpSettings.Controls.Add(this.chbLogs);
            this.tpSettings.Controls.Add(this.chbChkDskFileFragments);
            this.tpSettings.Controls.Add(this.pictureBox4);
            this.tpSettings.Controls.Add(this.pictureBox3);
            this.tpSettings.Controls.Add(this.pictureBox2);
            this.tpSettings.Controls.Add(this.pictureBox1);
            this.tpSettings.Controls.Add(this.chbRestorePoints);
            this.tpSettings.Controls.Add(this.chbUserTmpFiles);
            this.tpSettings.Controls.Add(this.chbUpdateCaches);
            this.tpSettings.Controls.Add(this.chbWinTmpFiles);
            this.tpSettings.Controls.Add(this.chbRecentDocs);
            this.tpSettings.Controls.Add(this.chbRecycleBin);
            this.tpSettings.Location = new System.Drawing.Point(4, 22);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpSettings.Size = new System.Drawing.Size(609, 329);
            this.tpSettings.TabIndex = 0;
            this.tpSettings.Text = "Settings";
            this.tpSettings.UseVisualStyleBackColor = true;
            // 
            // chbChromeHistory
            // 
            this.chbChromeHistory.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbChromeHistory.AutoSize = true;
            this.chbChromeHistory.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbChromeHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbChromeHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbChromeHistory.Location = new System.Drawing.Point(216, 273);
            this.chbChromeHistory.Name = "chbChromeHistory";
            this.chbChromeHistory.Size = new System.Drawing.Size(49, 23);
            this.chbChromeHistory.TabIndex = 33;
            this.chbChromeHistory.Tag = "Chrome History";
            this.chbChromeHistory.Text = "History";
            this.chbChromeHistory.UseVisualStyleBackColor = true;
            // 
            // chbChromeCookies
            // 
            this.chbChromeCookies.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbChromeCookies.AutoSize = true;
            this.chbChromeCookies.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbChromeCookies.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbChromeCookies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbChromeCookies.Location = new System.Drawing.Point(271, 273);
            this.chbChromeCookies.Name = "chbChromeCookies";
            this.chbChromeCookies.Size = new System.Drawing.Size(55, 23);
            this.chbChromeCookies.TabIndex = 32;
            this.chbChromeCookies.Tag = "Chrome Cookies";
            this.chbChromeCookies.Text = "Cookies";
            this.chbChromeCookies.UseVisualStyleBackColor = true;
            // 
            // chbChromeCache
            // 
            this.chbChromeCache.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbChromeCache.AutoSize = true;
            this.chbChromeCache.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbChromeCache.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbChromeCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbChromeCache.Location = new System.Drawing.Point(162, 273);
            this.chbChromeCache.Name = "chbChromeCache";
            this.chbChromeCache.Size = new System.Drawing.Size(48, 23);
            this.chbChromeCache.TabIndex = 31;
            this.chbChromeCache.Tag = "Chrome Cache";
            this.chbChromeCache.Text = "Cache";
            this.chbChromeCache.UseVisualStyleBackColor = true;
            // 
            // chbFirefoxHistory
            // 
            this.chbFirefoxHistory.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbFirefoxHistory.AutoSize = true;
            this.chbFirefoxHistory.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbFirefoxHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbFirefoxHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbFirefoxHistory.Location = new System.Drawing.Point(216, 199);
            this.chbFirefoxHistory.Name = "chbFirefoxHistory";
            this.chbFirefoxHistory.Size = new System.Drawing.Size(49, 23);
            this.chbFirefoxHistory.TabIndex = 30;
            this.chbFirefoxHistory.Tag = "Firefox History";
            this.chbFirefoxHistory.Text = "History";
            this.chbFirefoxHistory.UseVisualStyleBackColor = true;
            // 
            // chbFirefoxCookies
            // 
            this.chbFirefoxCookies.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbFirefoxCookies.AutoSize = true;
            this.chbFirefoxCookies.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbFirefoxCookies.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbFirefoxCookies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbFirefoxCookies.Location = new System.Drawing.Point(271, 199);
            this.chbFirefoxCookies.Name = "chbFirefoxCookies";
            this.chbFirefoxCookies.Size = new System.Drawing.Size(55, 23);
            this.chbFirefoxCookies.TabIndex = 29;
            this.chbFirefoxCookies.Tag = "Firefox Cookies";
            this.chbFirefoxCookies.Text = "Cookies";
            this.chbFirefoxCookies.UseVisualStyleBackColor = true;
            // 
            // chbFirfoxCache
            // 
            this.chbFirfoxCache.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbFirfoxCache.AutoSize = true;
            this.chbFirfoxCache.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbFirfoxCache.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbFirfoxCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbFirfoxCache.Location = new System.Drawing.Point(162, 199);
            this.chbFirfoxCache.Name = "chbFirfoxCache";
            this.chbFirfoxCache.Size = new System.Drawing.Size(48, 23);
            this.chbFirfoxCache.TabIndex = 28;
            this.chbFirfoxCache.Tag = "Firefox Cache";
            this.chbFirfoxCache.Text = "Cache";
            this.chbFirfoxCache.UseVisualStyleBackColor = true;
            // 
            // chbIEHistory
            // 
            this.chbIEHistory.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbIEHistory.AutoSize = true;
            this.chbIEHistory.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbIEHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbIEHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbIEHistory.Location = new System.Drawing.Point(216, 128);
            this.chbIEHistory.Name = "chbIEHistory";
            this.chbIEHistory.Size = new System.Drawing.Size(49, 23);
            this.chbIEHistory.TabIndex = 27;
            this.chbIEHistory.Tag = "IE History";
            this.chbIEHistory.Text = "History";
            this.chbIEHistory.UseVisualStyleBackColor = true;
            // 
            // chbIECookies
            // 
            this.chbIECookies.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbIECookies.AutoSize = true;
            this.chbIECookies.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbIECookies.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbIECookies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbIECookies.Location = new System.Drawing.Point(271, 128);
            this.chbIECookies.Name = "chbIECookies";
            this.chbIECookies.Size = new System.Drawing.Size(55, 23);
            this.chbIECookies.TabIndex = 26;
            this.chbIECookies.Tag = "IE Cookies";
            this.chbIECookies.Text = "Cookies";
            this.chbIECookies.UseVisualStyleBackColor = true;
            // 
            // chbIECache
            // 
            this.chbIECache.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbIECache.AutoSize = true;
            this.chbIECache.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbIECache.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbIECache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbIECache.Location = new System.Drawing.Point(162, 128);
            this.chbIECache.Name = "chbIECache";
            this.chbIECache.Size = new System.Drawing.Size(48, 23);
            this.chbIECache.TabIndex = 25;
            this.chbIECache.Tag = "IE Cache";
            this.chbIECache.Text = "Cache";
            this.chbIECache.UseVisualStyleBackColor = true;
            // 
            // chbBurningTemp
            // 
            this.chbBurningTemp.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbBurningTemp.AutoSize = true;
            this.chbBurningTemp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbBurningTemp.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbBurningTemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbBurningTemp.Location = new System.Drawing.Point(162, 72);
            this.chbBurningTemp.Name = "chbBurningTemp";
            this.chbBurningTemp.Size = new System.Drawing.Size(129, 23);
            this.chbBurningTemp.TabIndex = 24;
            this.chbBurningTemp.Tag = "CD/DVD Burning Temp";
            this.chbBurningTemp.Text = "CD/DVD Burning Temp";
            this.chbBurningTemp.UseVisualStyleBackColor = true;
            // 
            // chbLogs
            // 
            this.chbLogs.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbLogs.AutoSize = true;
            this.chbLogs.Checked = true;
            this.chbLogs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbLogs.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbLogs.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbLogs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbLogs.Location = new System.Drawing.Point(277, 43);
            this.chbLogs.Name = "chbLogs";
            this.chbLogs.Size = new System.Drawing.Size(40, 23);
            this.chbLogs.TabIndex = 23;
            this.chbLogs.Tag = "Logs";
            this.chbLogs.Text = "Logs";
            this.chbLogs.UseVisualStyleBackColor = true;
            // 
            // chbChkDskFileFragments
            // 
            this.chbChkDskFileFragments.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbChkDskFileFragments.AutoSize = true;
            this.chbChkDskFileFragments.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbChkDskFileFragments.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbChkDskFileFragments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbChkDskFileFragments.Location = new System.Drawing.Point(323, 43);
            this.chbChkDskFileFragments.Name = "chbChkDskFileFragments";
            this.chbChkDskFileFragments.Size = new System.Drawing.Size(126, 23);
            this.chbChkDskFileFragments.TabIndex = 22;
            this.chbChkDskFileFragments.Tag = "ChkDsk File Fragments";
            this.chbChkDskFileFragments.Text = "ChkDsk File Fragments";
            this.chbChkDskFileFragments.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(43, 180);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 64);
            this.pictureBox4.TabIndex = 21;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(43, 253);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.TabIndex = 20;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(43, 107);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(43, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // chbRestorePoints
            // 
            this.chbRestorePoints.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbRestorePoints.AutoSize = true;
            this.chbRestorePoints.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbRestorePoints.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbRestorePoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbRestorePoints.Location = new System.Drawing.Point(377, 72);
            this.chbRestorePoints.Name = "chbRestorePoints";
            this.chbRestorePoints.Size = new System.Drawing.Size(86, 23);
            this.chbRestorePoints.TabIndex = 17;
            this.chbRestorePoints.Tag = "Restore Points";
            this.chbRestorePoints.Text = "Restore Points";
            this.chbRestorePoints.UseVisualStyleBackColor = true;
            // 
            // chbUserTmpFiles
            // 
            this.chbUserTmpFiles.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbUserTmpFiles.AutoSize = true;
            this.chbUserTmpFiles.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbUserTmpFiles.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbUserTmpFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbUserTmpFiles.Location = new System.Drawing.Point(283, 14);
            this.chbUserTmpFiles.Name = "chbUserTmpFiles";
            this.chbUserTmpFiles.Size = new System.Drawing.Size(93, 23);
            this.chbUserTmpFiles.TabIndex = 16;
            this.chbUserTmpFiles.Tag = "User Temp Files";
            this.chbUserTmpFiles.Text = "User Temp Files";
            this.chbUserTmpFiles.UseVisualStyleBackColor = true;
            // 
            // chbUpdateCaches
            // 
            this.chbUpdateCaches.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbUpdateCaches.AutoSize = true;
            this.chbUpdateCaches.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbUpdateCaches.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbUpdateCaches.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbUpdateCaches.Location = new System.Drawing.Point(382, 14);
            this.chbUpdateCaches.Name = "chbUpdateCaches";
            this.chbUpdateCaches.Size = new System.Drawing.Size(91, 23);
            this.chbUpdateCaches.TabIndex = 15;
            this.chbUpdateCaches.Tag = "Update Caches";
            this.chbUpdateCaches.Text = "Update Caches";
            this.chbUpdateCaches.UseVisualStyleBackColor = true;
            // 
            // chbWinTmpFiles
            // 
            this.chbWinTmpFiles.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbWinTmpFiles.AutoSize = true;
            this.chbWinTmpFiles.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbWinTmpFiles.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbWinTmpFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbWinTmpFiles.Location = new System.Drawing.Point(162, 14);
            this.chbWinTmpFiles.Name = "chbWinTmpFiles";
            this.chbWinTmpFiles.Size = new System.Drawing.Size(115, 23);
            this.chbWinTmpFiles.TabIndex = 14;
            this.chbWinTmpFiles.Tag = "Windows Temp Files";
            this.chbWinTmpFiles.Text = "Windows Temp Files";
            this.chbWinTmpFiles.UseVisualStyleBackColor = true;
            // 
            // chbRecentDocs
            // 
            this.chbRecentDocs.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbRecentDocs.AutoSize = true;
            this.chbRecentDocs.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbRecentDocs.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbRecentDocs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbRecentDocs.Location = new System.Drawing.Point(162, 43);
            this.chbRecentDocs.Name = "chbRecentDocs";
            this.chbRecentDocs.Size = new System.Drawing.Size(109, 23);
            this.chbRecentDocs.TabIndex = 13;
            this.chbRecentDocs.Tag = "Recent Documents";
            this.chbRecentDocs.Text = "Recent Documents";
            this.chbRecentDocs.UseVisualStyleBackColor = true;
            // 
            // chbRecycleBin
            // 
            this.chbRecycleBin.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbRecycleBin.AutoSize = true;
            this.chbRecycleBin.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.chbRecycleBin.FlatAppearance.CheckedBackColor = System.Drawing.Color.MediumSeaGreen;
            this.chbRecycleBin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbRecycleBin.Location = new System.Drawing.Point(297, 72);
            this.chbRecycleBin.Name = "chbRecycleBin";
            this.chbRecycleBin.Size = new System.Drawing.Size(74, 23);
            this.chbRecycleBin.TabIndex = 12;
            this.chbRecycleBin.Tag = "Recycle Bin";
            this.chbRecycleBin.Text = "Recycle Bin";
            this.chbRecycleBin.UseVisualStyleBackColor = true;
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.dgvLogs);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(609, 329);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNo,
            this.clOperation,
            this.clPath,
            this.clSize,
            this.clSuccessful});
            this.dgvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogs.Location = new System.Drawing.Point(3, 3);
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.Size = new System.Drawing.Size(603, 323);
            this.dgvLogs.TabIndex = 0;
            // 
            // clNo
            // 
            this.clNo.HeaderText = "No.";
            this.clNo.Name = "clNo";
            this.clNo.ReadOnly = true;
            this.clNo.Width = 60;
            // 
            // clOperation
            // 
            this.clOperation.HeaderText = "Operation";
            this.clOperation.Name = "clOperation";
            this.clOperation.ReadOnly = true;
            this.clOperation.Width = 120;
            // 
            // clPath
            // 
            this.clPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clPath.HeaderText = "Path";
            this.clPath.Name = "clPath";
            this.clPath.ReadOnly = true;
            // 
            // clSize
            // 
            this.clSize.HeaderText = "Size";
            this.clSize.Name = "clSize";
            this.clSize.ReadOnly = true;
            // 
            // clSuccessful
            // 
            this.clSuccessful.HeaderText = "Successsful";
            this.clSuccessful.Name = "clSuccessful";
            this.clSuccessful.ReadOnly = true;
            this.clSuccessful.Width = 80;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 396);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(617, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(487, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(126, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor-site.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 418);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(633, 456);
            this.Name = "frmMain";
            this.Text = "Free Temp File Cleaner";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpSettings.ResumeLayout(false);
            this.tpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbStart;
        private System.Windows.Forms.ToolStripButton tsbStop;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton tsbAnalyze;
        private System.Windows.Forms.DataGridView dgvLogs;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOperation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSuccessful;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabPage tpSettings;
        private System.Windows.Forms.CheckBox chbChromeHistory;
        private System.Windows.Forms.CheckBox chbChromeCookies;
        private System.Windows.Forms.CheckBox chbChromeCache;
        private System.Windows.Forms.CheckBox chbFirefoxHistory;
        private System.Windows.Forms.CheckBox chbFirefoxCookies;
        private System.Windows.Forms.CheckBox chbFirfoxCache;
        private System.Windows.Forms.CheckBox chbIEHistory;
        private System.Windows.Forms.CheckBox chbIECookies;
        private System.Windows.Forms.CheckBox chbIECache;
        private System.Windows.Forms.CheckBox chbBurningTemp;
        private System.Windows.Forms.CheckBox chbLogs;
        private System.Windows.Forms.CheckBox chbChkDskFileFragments;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox chbRestorePoints;
        private System.Windows.Forms.CheckBox chbUserTmpFiles;
        private System.Windows.Forms.CheckBox chbUpdateCaches;
        private System.Windows.Forms.CheckBox chbWinTmpFiles;
        private System.Windows.Forms.CheckBox chbRecentDocs;
        private System.Windows.Forms.CheckBox chbRecycleBin;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
