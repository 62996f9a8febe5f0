/*
 * Stage values reported through a cleaning run, including Complete and Canceled.
 */
namespace SolutionCleaner.Business.Enumerables
{
    public enum CleaningProgress
    {
        None,
        CountNumberOfSolutions,
        GetPathToDeleteList,
        DeleteFiles,
        Complete,
        Canceled,
    }
}
