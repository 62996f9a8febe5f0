namespace SolutionCleaner
{
	partial class frmFailureReport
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
			this.lblMessage = new System.Windows.Forms.Label();
			this.lvUnhandeledItems = new System.Windows.Forms.ListView();
			this.chFilePath = new System.Windows.Forms.ColumnHeader();
			this.chNotDeletedReason = new System.Windows.Forms.ColumnHeader();
			this.btnRetry = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(560, 20);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "The following items could not be deleted:";
			// 
			// lvUnhandeledItems
			// 
			this.lvUnhandeledItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFilePath,
            this.chNotDeletedReason});
			this.lvUnhandeledItems.FullRowSelect = true;
			this.lvUnhandeledItems.Location = new System.Drawing.Point(12, 32);
			this.lvUnhandeledItems.Name = "lvUnhandeledItems";
			this.lvUnhandeledItems.Size = new System.Drawing.Size(560, 240);
			this.lvUnhandeledItems.TabIndex = 1;
			this.lvUnhandeledItems.UseCompatibleStateImageBehavior = false;
			this.lvUnhandeledItems.View = System.Windows.Forms.View.Details;
			// 
			// chFilePath
			// 
			this.chFilePath.Text = "Path";
			this.chFilePath.Width = 400;
			// 
			// chNotDeletedReason
			// 
			this.chNotDeletedReason.Text = "Reason";
			this.chNotDeletedReason.Width = 140;
			// 
			// btnRetry
			// 
			this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.btnRetry.Location = new System.Drawing.Point(391, 282);
			this.btnRetry.Name = "btnRetry";
			this.btnRetry.Size = new System.Drawing.Size(88, 28);
			this.btnRetry.TabIndex = 2;
			this.btnRetry.Text = "Retry";
			this.btnRetry.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(485, 282);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// frmFailureReport
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 321);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lvUnhandeledItems);
			this.Controls.Add(this.btnRetry);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFailureReport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solution Cleaner - Failure report";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ListView lvUnhandeledItems;
		private System.Windows.Forms.ColumnHeader chFilePath;
		private System.Windows.Forms.ColumnHeader chNotDeletedReason;
		private System.Windows.Forms.Button btnRetry;
		private System.Windows.Forms.Button btnOK;
	}
}
