namespace SolutionCleaner.Enumerables
{
	/// <summary>
	/// How the program was started; frmMain picks its behaviour from it.
	/// </summary>
	public enum Mode
	{
		Program,
		ShellContectMenu,
		VisualStudioPlugin
	}
}
