/*
 * Source control cleaning choices; SolutionFileReader treats TfsGit as both Tfs and Git.
 */
namespace SolutionCleaner.Business.Enumerables
{
    public enum CleanSourceControlMode
    {
        None,
        Tfs,
        Git,
        TfsGit,
    }
}
