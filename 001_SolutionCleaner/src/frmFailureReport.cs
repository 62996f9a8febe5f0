using System.Collections.Generic;
using System.Windows.Forms;
using SolutionCleaner.Business;

namespace SolutionCleaner
{
	/// <summary>
	/// Lists the paths that could not be deleted. Retry and OK close it with their own dialog
	/// result.
	/// </summary>
	public partial class frmFailureReport : Form
	{
		#region Construct
		//-------------------------------------------------------------------------
		// Construct
		//-------------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aUnhandeledItemList">The items that could not be deleted</param>
		public frmFailureReport(List<UnhandeledItem> aUnhandeledItemList)
		{
			InitializeComponent();

			foreach (UnhandeledItem aUnhandeledItem in aUnhandeledItemList)
			{
				lvUnhandeledItems.Items.Add(new ListViewItem(new string[] { aUnhandeledItem.FilePath, aUnhandeledItem.NotDeletedReason.ToString() }));
			}
		}
		#endregion
	}
}
