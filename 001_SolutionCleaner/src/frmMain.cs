/*
 * Runs a three-step cleaning pipeline behind a fixed dialog: the user picks a directory, Start
 * asks the business layer to find solutions asynchronously, and each step's completion handler
 * starts the next one (collect paths to delete, then delete them). Confirmations are asked between
 * steps. Progress arrives through the state-update event, is kept in fields, and is drawn by
 * UpdateGUI, which hops to the UI thread when needed. Cancel asks the busy step to stop, and that
 * step's completion handler then records Canceled and resets the cursor. A version-check result
 * rewrites the version label and can open a download page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolutionCleaner.Business;
using SolutionCleaner.Business.EventArguments;
using SolutionCleaner.Business.Enumerables;
using Enumerables_SolutionCleaner = SolutionCleaner.Enumerables;

namespace SolutionCleaner
{
	/// <summary>
	/// This Form is used by all targets of the application
	/// </summary>
	public partial class frmMain : Form
	{
		#region Variables
		//-----------------------------------------------------------------------------
		// Variables
		//-----------------------------------------------------------------------------

		private string _CheckNewVersionUrl                   = ConfigurationManager.AppSettings["CheckNewVersionUrl"] ?? @"http://vendor.example/updateinfo/solutioncleaner.xml";
		private string _CheckNewVersionApplicationName       = null;
		private Version _ProgramVersion                      = null;

		private BusinessLayer _BusinessLayer                        = null;
		/// <summary>
		/// Chooses whether the window shows in the taskbar and whether the folder dialog opens by
		/// itself when the form is first shown.
		/// </summary>
		private Enumerables_SolutionCleaner.Mode _Mode              = Enumerables_SolutionCleaner.Mode.Program;
		/// <summary>
		/// Selects which branch InternalUpdateGUI draws; it is written by the state-update event
		/// and by every completion handler.
		/// </summary>
		private Business.Enumerables.CleaningProgress _CleaningProgress  = Business.Enumerables.CleaningProgress.None;
		/// <summary>
		/// Item count and position within the current step, as last reported by the state-update
		/// event; they feed the progress-bar arithmetic.
		/// </summary>
		private int _CurrentStepWorklistNumItems                    = 0;
		private int _CurrentStepWorklistCurrentItem                 = 0;
		/// <summary>
		/// Set from the combo boxes when Start is clicked and passed on later when solutions are
		/// confirmed; the options group is disabled while steps run.
		/// </summary>
		private Business.Enumerables.CleanBinMode _CleanBinMode;
		private Business.Enumerables.CleanSourceControlMode _CleanSourceControlMode;

		/// <summary>
		/// Null until a folder is chosen or passed in; InternalUpdateGUI treats a null or missing
		/// directory as "nothing selected".
		/// </summary>
		private string _Path                                        = null;
		private List<string> _PathToDeleteList                      = null;

		#endregion


		#region Construct
		//-------------------------------------------------------------------------
		// Construct
		//-------------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		public frmMain()
		{
			// Name and version come from the executing assembly's file version info; new Version
			// throws if ProductVersion is not in dotted numeric form, so the form would fail to
			// construct.
			_CheckNewVersionApplicationName = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductName;
			_ProgramVersion = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion);
			_BusinessLayer = new BusinessLayer(_CheckNewVersionUrl, _CheckNewVersionApplicationName, _ProgramVersion);
			// All five business events are wired before any work starts; the three completion
			// handlers are what chain step 1 to step 2 to step 3.
			_BusinessLayer.OnGetSolutionsCompleted += new EventHandler<OnGetSolutionsCompletedEventArguments>(BusinessLayer_OnGetSolutionsCompleted);
			_BusinessLayer.OnGetPathToDeleteListCompleted += new EventHandler<OnGetPathToDeleteListCompletedEventArguments>(BusinessLayer_OnGetPathToDeleteListCompleted);
			_BusinessLayer.OnDeleteFilesCompleted += new EventHandler<OnDeleteFilesCompletedEventArguments>(BusinessLayer_OnDeleteFilesCompleted);
			_BusinessLayer.OnCleaningProcessStateUpdate += new EventHandler<OnCleaningProcessStateUpdateEventArgument>(BusinessLayer_OnCleaningProcessStateUpdate);
			_BusinessLayer.OnNewVersionChecked += new EventHandler<OnNewVersionCheckedEventArgument>(BusinessLayer_OnNewVersionChecked);

			_Mode = Enumerables_SolutionCleaner.Mode.Program;

			// InitializeComponent must come before UpdateGUI, because UpdateGUI reads and writes
			// the controls it creates.
			InitializeComponent();
			UpdateGUI();
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aPath">The default path</param>
		public frmMain(string aPath)
		{
			_CheckNewVersionApplicationName = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductName;
			_ProgramVersion = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion);
			_BusinessLayer = new BusinessLayer(_CheckNewVersionUrl, _CheckNewVersionApplicationName, _ProgramVersion);
			_BusinessLayer.OnGetSolutionsCompleted += new EventHandler<OnGetSolutionsCompletedEventArguments>(BusinessLayer_OnGetSolutionsCompleted);
			_BusinessLayer.OnGetPathToDeleteListCompleted += new EventHandler<OnGetPathToDeleteListCompletedEventArguments>(BusinessLayer_OnGetPathToDeleteListCompleted);
			_BusinessLayer.OnDeleteFilesCompleted += new EventHandler<OnDeleteFilesCompletedEventArguments>(BusinessLayer_OnDeleteFilesCompleted);
			_BusinessLayer.OnCleaningProcessStateUpdate += new EventHandler<OnCleaningProcessStateUpdateEventArgument>(BusinessLayer_OnCleaningProcessStateUpdate);
			_BusinessLayer.OnNewVersionChecked += new EventHandler<OnNewVersionCheckedEventArgument>(BusinessLayer_OnNewVersionChecked);

			// The mode is fixed here, so the switch below always takes the shell branch; the
			// parameterless constructor leaves ShowInTaskbar at the Form default.
			_Mode = Enumerables_SolutionCleaner.Mode.ShellContectMenu;
			_Path = aPath;

			InitializeComponent();
			UpdateGUI();
			
			switch (_Mode)
			{
				case Enumerables_SolutionCleaner.Mode.VisualStudioPlugin:
				case Enumerables_SolutionCleaner.Mode.ShellContectMenu:
					ShowInTaskbar = false;    // We want our program not to show up in the taskbar because it is only a plugin and we do not want our program to be seperate from the host program
					break;
				case Enumerables_SolutionCleaner.Mode.Program:
					ShowInTaskbar = true;     // We want out program to appear in the taskbar because it is the main program
					break;
				default:
					throw new Exception("Unsupported Mode");
			}

			

		}
		#endregion


		#region Event Implementations
		//-------------------------------------------------------------------------
		// Event Implementations
		//-------------------------------------------------------------------------
		private void frmMain_Shown(object sender, EventArgs e)
		{
			// Only Program mode opens the folder dialog on first display; shell mode already
			// received its path in the constructor.
			if (_Mode == Enumerables_SolutionCleaner.Mode.Program) {
				ShowFolderBrowserDialog(_Path);
			}
		}
		
		private void btnTargetDirectory_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.Cursor = Cursors.Arrow;

			ShowFolderBrowserDialog(_Path);
			UpdateGUI();
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			// The same seven-checkbox test also decides btnStart.Enabled in three branches of
			// InternalUpdateGUI, so a new option has to be added in all four places.
			if (cbCleanBinFolders.Checked || cbCleanObjFolders.Checked || cbCleanUserFiles.Checked || cbCleanVersionControlFiles.Checked || cbCleanBackupFiles.Checked || cbCleanRoslynCache.Checked || cbCleanUnitTests.Checked)
			{
				// Indexes follow the order of the items added in the designer; reordering those
				// items means updating both switches, and any other index throws.
				switch (coboCleanBinFolders.SelectedIndex)
				{
					case 0:
						_CleanBinMode = Business.Enumerables.CleanBinMode.Folder;
						break;
					case 1:
						_CleanBinMode = Business.Enumerables.CleanBinMode.DefinedLocation;
						break;
					default:
						throw new Exception("Unsupported item selected");
				}

				switch (coboCleanVersionControlFiles.SelectedIndex)
				{
					case 0:
						_CleanSourceControlMode = Business.Enumerables.CleanSourceControlMode.TfsGit;
						break;
					case 1:
						_CleanSourceControlMode = Business.Enumerables.CleanSourceControlMode.Tfs;
						break;
					case 2:
						_CleanSourceControlMode = Business.Enumerables.CleanSourceControlMode.Git;
						break;
					default:
						throw new Exception("Unsupported item selected");
				}

				this.Cursor = Cursors.WaitCursor;
				// Only step 1 starts here; steps 2 and 3 are launched from the completion
				// handlers.
				_BusinessLayer.GetSolutionsAsync(_Path);
			}
			else
			{
				MessageBox.Show(this, "No options where selected; nothing to do", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Arrow;
			// The arrow cursor is shown while the confirmation box is open, then the wait cursor
			// comes back below.
			DialogResult aDialogResult = MessageBox.Show("Are you sure you want to cancel this process?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (aDialogResult == DialogResult.Yes)
			{
				// Each step is checked on its own and only a busy one gets a cancel request; its
				// completion handler then sets Canceled and restores the cursor.
				if (_BusinessLayer.GetSolutionsAsyncIsBusy)
				{
					_BusinessLayer.CancelGetSolutionsAsync();
				}

				if (_BusinessLayer.GetPathToDeleteListAsyncIsBusy)
				{
					_BusinessLayer.CancelGetPathToDeleteListAsync();
				}

				if (_BusinessLayer.DeleteFilesAsyncIsBusy)
				{
					_BusinessLayer.CancelDeleteFilesAsync();
				}

				this.Cursor = Cursors.WaitCursor;
			}
			else if (aDialogResult == DialogResult.No)
			{
				this.Cursor = Cursors.WaitCursor;
			}
			else
			{
				throw new Exception("Unsupported dialog result");
			}

			// With no step running no completion event arrives to reset the cursor.
			if ((_BusinessLayer.GetSolutionsAsyncIsBusy == false) && (_BusinessLayer.GetPathToDeleteListAsyncIsBusy == false) && (_BusinessLayer.DeleteFilesAsyncIsBusy == false))
			{
				this.Cursor = Cursors.Arrow;
			}

			UpdateGUI();
		}
		#endregion


		#region Business Layer
		//-------------------------------------------------------------------------
		// Business Layer
		//-------------------------------------------------------------------------
		private void BusinessLayer_OnNewVersionChecked(object sender, OnNewVersionCheckedEventArgument e)
		{
			// The download page opens only if the user agrees and the URL is an absolute http or
			// https address; in any other case the application keeps running.
			if (e.HasNewVersion)
			{
				if (MessageBox.Show("A new version of this program is available. Do you want to close this application and download the update now?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Uri aDownloadUri;
					if (Uri.TryCreate(e.DownloadUrl, UriKind.Absolute, out aDownloadUri) && ((aDownloadUri.Scheme == Uri.UriSchemeHttp) || (aDownloadUri.Scheme == Uri.UriSchemeHttps)))
					{
						Process.Start(aDownloadUri.AbsoluteUri);
						Application.Exit();
					}
				}
			}

			lblVersion.Text = "v" + _ProgramVersion.Major.ToString() + "." + _ProgramVersion.Minor.ToString() + " ";

			if (e.HasNewVersion == true)
			{
				lblVersion.Text += "(A new version is available)";
			}
			else
			{
				lblVersion.Text += "(Up to date)";
			}
		}

		private void BusinessLayer_OnGetSolutionsCompleted(object sender, OnGetSolutionsCompletedEventArguments e)
		{
			// Error is checked before Canceled, so a failed step shows its message and returns to
			// the idle state.
			if (e.Error != null)
			{
				// The step ended on an exception, for example on a subfolder that cannot be read.
				MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				_CleaningProgress = Business.Enumerables.CleaningProgress.None;
				this.Cursor = Cursors.Arrow;
			}
			else if (e.Canceled == false)
			{
				this.Cursor = Cursors.Arrow;

				// Are any solutions found?
				if (e.SolutionPathList.Count > 0)
				{
					string aMessage = null;
					// The wording follows the count, for example three solutions give "Are you
					// sure you want to clean the 3 selected solutions?".
					if (e.SolutionPathList.Count == 1)
					{
						aMessage = "Are you sure you want to clean the selected solution?";
					}
					else
					{
						aMessage = "Are you sure you want to clean the " + e.SolutionPathList.Count.ToString() + " selected solutions?";
					}

					DialogResult aDialoagResult = MessageBox.Show(this, aMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

					// Should we start the deleting process?
					if (aDialoagResult == DialogResult.Yes)
					{
						this.Cursor = Cursors.WaitCursor;
						// The modes captured at Start and the current checkbox states go to step
						// 2; the checkboxes cannot change meanwhile because the options group is
						// disabled.
						_BusinessLayer.GetPathToDeleteListAsync(_CleanBinMode, _CleanSourceControlMode, _Path, cbCleanBinFolders.Checked, cbCleanObjFolders.Checked, cbCleanUserFiles.Checked, cbCleanVersionControlFiles.Checked, cbCleanBackupFiles.Checked, cbCleanRoslynCache.Checked, cbCleanUnitTests.Checked);
					}
					else
					{
						// No, we do not need to clean anything so do nothing!
						_CleaningProgress = Business.Enumerables.CleaningProgress.None;
					}
				}
				else
				{
					MessageBox.Show(this, "No solutions where found; nothing to do", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					_CleaningProgress = Business.Enumerables.CleaningProgress.None;
				}
			}
			else
			{
				_CleaningProgress = Business.Enumerables.CleaningProgress.Canceled;
				this.Cursor = Cursors.Arrow;
			}

			UpdateGUI();
		}

		private void BusinessLayer_OnGetPathToDeleteListCompleted(object sender, OnGetPathToDeleteListCompletedEventArguments e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				_CleaningProgress = Business.Enumerables.CleaningProgress.None;
				this.Cursor = Cursors.Arrow;
			}
			else if (e.Canceled == false)
			{
				// The list is kept and step 3 starts at once with no further prompt; the user's
				// only confirmation came after step 1.
				_PathToDeleteList = e.PathToDeleteList;
				_BusinessLayer.DeleteFilesAsync(_PathToDeleteList);
			}
			else
			{
				_CleaningProgress = Business.Enumerables.CleaningProgress.Canceled;
				this.Cursor = Cursors.Arrow;
			}

			UpdateGUI();
		}

		private void BusinessLayer_OnDeleteFilesCompleted(object sender, OnDeleteFilesCompletedEventArguments e)
		{
			if (e.Canceled == false)
			{
				bool aNextStepIsOK = false;
				// Items the delete step could not handle are listed in a modal report; Retry skips
				// the completion message, OK continues to it, and any other result throws.
				if (e.UnhandeledItemList.Count > 0)
				{
					using (frmFailureReport aFailureReport = new frmFailureReport(e.UnhandeledItemList))
					{
						DialogResult aFailureReportResult = aFailureReport.ShowDialog();
						if (aFailureReportResult == DialogResult.Retry) {
							// Failures reported; do not report completion
							aNextStepIsOK = false;
						} else if (aFailureReportResult == DialogResult.OK) {
							// Report failures, but continue anyways
							aNextStepIsOK = true;
						} else {
							// Stop everthing both reporting failures and continueing is not an option anymore
							throw new Exception("Dialog result is not supprted");
						}
					}
				}
				else
				{
					// No failures, so continue
					aNextStepIsOK = true;
				}

				// The cursor is reset whichever way the failure report was closed.
				this.Cursor = Cursors.Arrow;

				if (aNextStepIsOK == true)
				{
					MessageBox.Show(this, "The cleaning process is completed.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// This resets to None through the normal state handler. None uses a
					// fixed Maximum of 3, so passing 0 items is harmless here.
					BusinessLayer_OnCleaningProcessStateUpdate(null, new OnCleaningProcessStateUpdateEventArgument(false, 0, 0, Business.Enumerables.CleaningProgress.None));
				}
			}
			else
			{
				_CleaningProgress = Business.Enumerables.CleaningProgress.Canceled;
				this.Cursor = Cursors.Arrow;
			}

			UpdateGUI();
		}

		private void BusinessLayer_OnCleaningProcessStateUpdate(object sender, OnCleaningProcessStateUpdateEventArgument e)
		{
			// Copies the three reported values and redraws; the delete handler also calls this
			// directly with zero counts to return to None.
			_CleaningProgress = e.CleaningProgress;
			_CurrentStepWorklistNumItems = e.CurrentStepWorklistNumItems;
			_CurrentStepWorklistCurrentItem = e.CurrentStepWorklistCurrentItem;
			UpdateGUI();
		}
		#endregion


		#region GUI
		//-------------------------------------------------------------------------
		// GUI
		//-------------------------------------------------------------------------
		private void UpdateGUI()
		{
			// Invoke is synchronous, so a caller on another thread waits until the UI thread has
			// finished redrawing.
			if (this.InvokeRequired == true) {
				this.Invoke((MethodInvoker)delegate { InternalUpdateGUI(); });
			} else {
				InternalUpdateGUI();
			}
		}

		private void InternalUpdateGUI()
		{
			// The directory is checked on every redraw, so if it disappears the form falls back to
			// the "Select a directory" state.
			if ((_Path != null) && (Directory.Exists(_Path) == true))
			{
				tbTargetDirectory.Text = _Path;

				if (_CleaningProgress == Business.Enumerables.CleaningProgress.None)
				{
					lblProgress.Text = "Click start to begin";
					pbProgress.Maximum = 3;
					pbProgress.Value = 0;

					gbTargetDirectory.Enabled = true;
					gbOptions.Enabled = true;
					gbProgress.Enabled = true;
					btnStart.Enabled = (cbCleanBinFolders.Checked || cbCleanObjFolders.Checked || cbCleanUserFiles.Checked || cbCleanVersionControlFiles.Checked || cbCleanBackupFiles.Checked || cbCleanRoslynCache.Checked || cbCleanUnitTests.Checked);
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else if (_CleaningProgress == Business.Enumerables.CleaningProgress.CountNumberOfSolutions)
				{
					lblProgress.Text = "Step 1 : Counting solutions";
					// Each of the three steps fills one third of the bar. With 4 items, step 1
					// item 2 gives 2 of 12, step 2 item 2 gives 4 + 2 = 6, and step 3 item 2 gives
					// 8 + 2 = 10. This assumes the item count stays the same across steps.
					pbProgress.Maximum = 3 * _CurrentStepWorklistNumItems;
					pbProgress.Value = _CurrentStepWorklistCurrentItem;

					gbTargetDirectory.Enabled = false;
					gbOptions.Enabled = false;
					gbProgress.Enabled = true;
					btnStart.Enabled = false;
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else if (_CleaningProgress == Business.Enumerables.CleaningProgress.GetPathToDeleteList)
				{
					lblProgress.Text = "Step 2 : Interpretting solution file";
					pbProgress.Maximum = 3 * _CurrentStepWorklistNumItems;
					pbProgress.Value = _CurrentStepWorklistNumItems + _CurrentStepWorklistCurrentItem;

					gbTargetDirectory.Enabled = false;
					gbOptions.Enabled = false;
					gbProgress.Enabled = true;
					btnStart.Enabled = false;
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else if (_CleaningProgress == Business.Enumerables.CleaningProgress.DeleteFiles)
				{
					lblProgress.Text = "Step 3 : Deleting files";
					pbProgress.Maximum = 3 * _CurrentStepWorklistNumItems;
					pbProgress.Value = 2 * _CurrentStepWorklistNumItems + _CurrentStepWorklistCurrentItem;

					gbTargetDirectory.Enabled = false;
					gbOptions.Enabled = false;
					gbProgress.Enabled = true;
					btnStart.Enabled = false;
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else if (_CleaningProgress == Business.Enumerables.CleaningProgress.Complete)
				{
					lblProgress.Text = "Cleaning completed";
					pbProgress.Maximum = 3;
					pbProgress.Value = 3;

					// After completion the target and options groups stay disabled while Start
					// depends on the checkboxes.
					gbTargetDirectory.Enabled = false;
					gbOptions.Enabled = false;
					gbProgress.Enabled = true;
					btnStart.Enabled = (cbCleanBinFolders.Checked || cbCleanObjFolders.Checked || cbCleanUserFiles.Checked || cbCleanVersionControlFiles.Checked || cbCleanBackupFiles.Checked || cbCleanRoslynCache.Checked || cbCleanUnitTests.Checked);
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else if (_CleaningProgress == Business.Enumerables.CleaningProgress.Canceled)
				{
					lblProgress.Text = "Canceled. Click start to begin";
					pbProgress.Maximum = 3;
					pbProgress.Value = 0;

					gbTargetDirectory.Enabled = true;
					gbOptions.Enabled = true;
					gbProgress.Enabled = true;
					btnStart.Enabled = (cbCleanBinFolders.Checked || cbCleanObjFolders.Checked || cbCleanUserFiles.Checked || cbCleanVersionControlFiles.Checked || cbCleanBackupFiles.Checked || cbCleanRoslynCache.Checked || cbCleanUnitTests.Checked);
					btnCancel.Enabled = true;
					this.Invalidate();
				}
				else
				{
					throw new Exception("Unsupported cleaning progress");
				}
			}
			else
			{
				// With no usable directory, options and Start are disabled and only the target
				// group and Cancel stay usable.
				tbTargetDirectory.Text = "";

				lblProgress.Text = "Select a directory";
				pbProgress.Maximum = 4;
				pbProgress.Value = 0;

				gbTargetDirectory.Enabled = true;
				gbOptions.Enabled = false;
				gbProgress.Enabled = true;
				btnStart.Enabled = false;
				btnCancel.Enabled = true;
			}

			this.Invalidate();
		}

		private DialogResult ShowFolderBrowserDialog(string aPath)
		{
			using (FolderBrowserDialog aFolderBrowserDialog = new FolderBrowserDialog())
			{
				aFolderBrowserDialog.ShowNewFolderButton = false;
				aFolderBrowserDialog.Description = "Select the directory of the solution(s) you would like to clean.";

				// A null or missing path makes the dialog start in the user's Personal (documents)
				// folder.
				if ((aPath == null) || (Directory.Exists(aPath) == false))
				{
					aFolderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}
				else
				{
					aFolderBrowserDialog.SelectedPath = aPath;
				}

				// The form is redrawn before the modal dialog opens so it reflects the current
				// path behind the dialog.
				UpdateGUI();

				DialogResult aResult = aFolderBrowserDialog.ShowDialog();
				if (aResult == DialogResult.OK)
				{
					// Only OK replaces _Path; Cancel keeps the previous selection, which may still
					// be null.
					_Path = aFolderBrowserDialog.SelectedPath;
				}
				else if (aResult == DialogResult.Cancel)
				{
					// Do nothing
				}
				else
				{
					throw new Exception("Unsupported dialog result");
				}

				UpdateGUI();
				return aResult;
			}
		}
		#endregion
	}
}
