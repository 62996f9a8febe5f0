namespace SolutionCleaner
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.gbOptions = new System.Windows.Forms.GroupBox();
			this.cbCleanUnitTests = new System.Windows.Forms.CheckBox();
			this.coboCleanBinFolders = new System.Windows.Forms.ComboBox();
			this.coboCleanVersionControlFiles = new System.Windows.Forms.ComboBox();
			this.cbCleanRoslynCache = new System.Windows.Forms.CheckBox();
			this.cbCleanBackupFiles = new System.Windows.Forms.CheckBox();
			this.cbCleanVersionControlFiles = new System.Windows.Forms.CheckBox();
			this.cbCleanUserFiles = new System.Windows.Forms.CheckBox();
			this.cbCleanObjFolders = new System.Windows.Forms.CheckBox();
			this.cbCleanBinFolders = new System.Windows.Forms.CheckBox();
			this.gbProgress = new System.Windows.Forms.GroupBox();
			this.lblProgress = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.llblWebsite = new System.Windows.Forms.LinkLabel();
			this.gbTargetDirectory = new System.Windows.Forms.GroupBox();
			this.btnTargetDirectory = new System.Windows.Forms.Button();
			this.tbTargetDirectory = new System.Windows.Forms.TextBox();
			this.gbOptions.SuspendLayout();
			this.gbProgress.SuspendLayout();
			this.gbTargetDirectory.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbOptions
			// 
			this.gbOptions.Controls.Add(this.cbCleanUnitTests);
			this.gbOptions.Controls.Add(this.coboCleanBinFolders);
			this.gbOptions.Controls.Add(this.coboCleanVersionControlFiles);
			this.gbOptions.Controls.Add(this.cbCleanRoslynCache);
			this.gbOptions.Controls.Add(this.cbCleanBackupFiles);
			this.gbOptions.Controls.Add(this.cbCleanVersionControlFiles);
			this.gbOptions.Controls.Add(this.cbCleanUserFiles);
			this.gbOptions.Controls.Add(this.cbCleanObjFolders);
			this.gbOptions.Controls.Add(this.cbCleanBinFolders);
			this.gbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOptions.Location = new System.Drawing.Point(12, 70);
			this.gbOptions.Name = "gbOptions";
			this.gbOptions.Size = new System.Drawing.Size(360, 206);
			this.gbOptions.TabIndex = 2;
			this.gbOptions.TabStop = false;
			this.gbOptions.Text = "Options";
			// 
			// cbCleanUnitTests
			// 
			this.cbCleanUnitTests.AutoSize = true;
			this.cbCleanUnitTests.Checked = true;
			this.cbCleanUnitTests.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCleanUnitTests.Location = new System.Drawing.Point(6, 179);
			this.cbCleanUnitTests.Name = "cbCleanUnitTests";
			this.cbCleanUnitTests.Size = new System.Drawing.Size(151, 20);
			this.cbCleanUnitTests.TabIndex = 11;
			this.cbCleanUnitTests.Text = "Clean unit test results";
			this.cbCleanUnitTests.UseVisualStyleBackColor = true;
			// 
			// coboCleanBinFolders
			// 
			this.coboCleanBinFolders.FormattingEnabled = true;
			this.coboCleanBinFolders.Items.AddRange(new object[] {
            "Entire bin folder",
            "Defined location"});
			this.coboCleanBinFolders.Location = new System.Drawing.Point(233, 21);
			this.coboCleanBinFolders.Name = "coboCleanBinFolders";
			this.coboCleanBinFolders.Size = new System.Drawing.Size(121, 24);
			this.coboCleanBinFolders.TabIndex = 9;
			this.coboCleanBinFolders.Text = "Entire bin folder";
			// 
			// coboCleanVersionControlFiles
			// 
			this.coboCleanVersionControlFiles.FormattingEnabled = true;
			this.coboCleanVersionControlFiles.Items.AddRange(new object[] {
            "TFS + GIT",
            "TFS",
            "GIT"});
			this.coboCleanVersionControlFiles.Location = new System.Drawing.Point(233, 99);
			this.coboCleanVersionControlFiles.Name = "coboCleanVersionControlFiles";
			this.coboCleanVersionControlFiles.Size = new System.Drawing.Size(121, 24);
			this.coboCleanVersionControlFiles.TabIndex = 8;
			this.coboCleanVersionControlFiles.Text = "TFS + GIT";
			// 
			// cbCleanRoslynCache
			// 
			this.cbCleanRoslynCache.AutoSize = true;
			this.cbCleanRoslynCache.Checked = true;
			this.cbCleanRoslynCache.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCleanRoslynCache.Location = new System.Drawing.Point(6, 153);
			this.cbCleanRoslynCache.Name = "cbCleanRoslynCache";
			this.cbCleanRoslynCache.Size = new System.Drawing.Size(147, 20);
			this.cbCleanRoslynCache.TabIndex = 7;
			this.cbCleanRoslynCache.Text = "Clean Roslyn cache";
			this.cbCleanRoslynCache.UseVisualStyleBackColor = true;
			// 
			// cbCleanBackupFiles
			// 
			this.cbCleanBackupFiles.AutoSize = true;
			this.cbCleanBackupFiles.Checked = true;
			this.cbCleanBackupFiles.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCleanBackupFiles.Location = new System.Drawing.Point(6, 127);
			this.cbCleanBackupFiles.Name = "cbCleanBackupFiles";
			this.cbCleanBackupFiles.Size = new System.Drawing.Size(137, 20);
			this.cbCleanBackupFiles.TabIndex = 6;
			this.cbCleanBackupFiles.Text = "Clean backup files";
			this.cbCleanBackupFiles.UseVisualStyleBackColor = true;
			// 
			// cbCleanVersionControlFiles
			// 
			this.cbCleanVersionControlFiles.AutoSize = true;
			this.cbCleanVersionControlFiles.Location = new System.Drawing.Point(6, 101);
			this.cbCleanVersionControlFiles.Name = "cbCleanVersionControlFiles";
			this.cbCleanVersionControlFiles.Size = new System.Drawing.Size(176, 20);
			this.cbCleanVersionControlFiles.TabIndex = 5;
			this.cbCleanVersionControlFiles.Text = "Clean source control files";
			this.cbCleanVersionControlFiles.UseVisualStyleBackColor = true;
			// 
			// cbCleanUserFiles
			// 
			this.cbCleanUserFiles.AutoSize = true;
			this.cbCleanUserFiles.Location = new System.Drawing.Point(6, 75);
			this.cbCleanUserFiles.Name = "cbCleanUserFiles";
			this.cbCleanUserFiles.Size = new System.Drawing.Size(118, 20);
			this.cbCleanUserFiles.TabIndex = 4;
			this.cbCleanUserFiles.Text = "Clean user files";
			this.cbCleanUserFiles.UseVisualStyleBackColor = true;
			// 
			// cbCleanObjFolders
			// 
			this.cbCleanObjFolders.AutoSize = true;
			this.cbCleanObjFolders.Checked = true;
			this.cbCleanObjFolders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCleanObjFolders.Location = new System.Drawing.Point(6, 49);
			this.cbCleanObjFolders.Name = "cbCleanObjFolders";
			this.cbCleanObjFolders.Size = new System.Drawing.Size(128, 20);
			this.cbCleanObjFolders.TabIndex = 3;
			this.cbCleanObjFolders.Text = "Clean obj folders";
			this.cbCleanObjFolders.UseVisualStyleBackColor = true;
			// 
			// cbCleanBinFolders
			// 
			this.cbCleanBinFolders.AutoSize = true;
			this.cbCleanBinFolders.Checked = true;
			this.cbCleanBinFolders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCleanBinFolders.Location = new System.Drawing.Point(6, 23);
			this.cbCleanBinFolders.Name = "cbCleanBinFolders";
			this.cbCleanBinFolders.Size = new System.Drawing.Size(127, 20);
			this.cbCleanBinFolders.TabIndex = 2;
			this.cbCleanBinFolders.Text = "Clean bin folders";
			this.cbCleanBinFolders.UseVisualStyleBackColor = true;
			// 
			// gbProgress
			// 
			this.gbProgress.Controls.Add(this.lblProgress);
			this.gbProgress.Controls.Add(this.pbProgress);
			this.gbProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbProgress.Location = new System.Drawing.Point(12, 282);
			this.gbProgress.Name = "gbProgress";
			this.gbProgress.Size = new System.Drawing.Size(360, 82);
			this.gbProgress.TabIndex = 3;
			this.gbProgress.TabStop = false;
			this.gbProgress.Text = "Progress";
			// 
			// lblProgress
			// 
			this.lblProgress.AutoSize = true;
			this.lblProgress.Location = new System.Drawing.Point(8, 25);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(112, 16);
			this.lblProgress.TabIndex = 1;
			this.lblProgress.Text = "Select a directory";
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(6, 51);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(348, 23);
			this.pbProgress.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Image = global::SolutionCleaner.Properties.Resources.cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(195, 375);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 40);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnStart
			// 
			this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStart.Image = global::SolutionCleaner.Properties.Resources.control_play_blue;
			this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStart.Location = new System.Drawing.Point(89, 375);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(100, 40);
			this.btnStart.TabIndex = 0;
			this.btnStart.Text = "Start";
			this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblVersion.Location = new System.Drawing.Point(12, 428);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(360, 13);
			this.lblVersion.TabIndex = 6;
			this.lblVersion.Text = "v1.0 (new version not verified)";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCopyright
			// 
			this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCopyright.Location = new System.Drawing.Point(12, 443);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(360, 13);
			this.lblCopyright.TabIndex = 7;
			this.lblCopyright.Text = "Copyright © 2016 vendor.example";
			this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// llblWebsite
			// 
			this.llblWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.llblWebsite.Location = new System.Drawing.Point(12, 457);
			this.llblWebsite.Name = "llblWebsite";
			this.llblWebsite.Size = new System.Drawing.Size(360, 13);
			this.llblWebsite.TabIndex = 8;
			this.llblWebsite.TabStop = true;
			this.llblWebsite.Text = "http://www.vendor.example";
			this.llblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbTargetDirectory
			// 
			this.gbTargetDirectory.Controls.Add(this.btnTargetDirectory);
			this.gbTargetDirectory.Controls.Add(this.tbTargetDirectory);
			this.gbTargetDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTargetDirectory.Location = new System.Drawing.Point(12, 12);
			this.gbTargetDirectory.Name = "gbTargetDirectory";
			this.gbTargetDirectory.Size = new System.Drawing.Size(360, 52);
			this.gbTargetDirectory.TabIndex = 9;
			this.gbTargetDirectory.TabStop = false;
			this.gbTargetDirectory.Text = "Target directory";
			// 
			// btnTargetDirectory
			// 
			this.btnTargetDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTargetDirectory.Location = new System.Drawing.Point(310, 21);
			this.btnTargetDirectory.Name = "btnTargetDirectory";
			this.btnTargetDirectory.Size = new System.Drawing.Size(44, 22);
			this.btnTargetDirectory.TabIndex = 4;
			this.btnTargetDirectory.Text = "...";
			this.btnTargetDirectory.UseVisualStyleBackColor = true;
			this.btnTargetDirectory.Click += new System.EventHandler(this.btnTargetDirectory_Click);
			// 
			// tbTargetDirectory
			// 
			this.tbTargetDirectory.Location = new System.Drawing.Point(6, 21);
			this.tbTargetDirectory.Name = "tbTargetDirectory";
			this.tbTargetDirectory.ReadOnly = true;
			this.tbTargetDirectory.Size = new System.Drawing.Size(298, 22);
			this.tbTargetDirectory.TabIndex = 3;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 479);
			this.Controls.Add(this.gbTargetDirectory);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.llblWebsite);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.gbProgress);
			this.Controls.Add(this.gbOptions);
			this.Controls.Add(this.btnStart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solution Cleaner";
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.gbOptions.ResumeLayout(false);
			this.gbOptions.PerformLayout();
			this.gbProgress.ResumeLayout(false);
			this.gbProgress.PerformLayout();
			this.gbTargetDirectory.ResumeLayout(false);
			this.gbTargetDirectory.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.GroupBox gbOptions;
		private System.Windows.Forms.CheckBox cbCleanBinFolders;
		private System.Windows.Forms.GroupBox gbProgress;
		private System.Windows.Forms.CheckBox cbCleanObjFolders;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox cbCleanUserFiles;
		private System.Windows.Forms.CheckBox cbCleanVersionControlFiles;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.CheckBox cbCleanBackupFiles;
		private System.Windows.Forms.CheckBox cbCleanRoslynCache;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.LinkLabel llblWebsite;
		private System.Windows.Forms.ComboBox coboCleanVersionControlFiles;
		private System.Windows.Forms.ComboBox coboCleanBinFolders;
		private System.Windows.Forms.CheckBox cbCleanUnitTests;
		private System.Windows.Forms.GroupBox gbTargetDirectory;
		private System.Windows.Forms.Button btnTargetDirectory;
		private System.Windows.Forms.TextBox tbTargetDirectory;
	}
}
