namespace SolutionCleaner.Business.Enumerables
{
    /// <summary>
    /// Steps of a cleaning run, reported in OnCleaningProcessStateUpdateEventArgument.
    /// </summary>
    public enum CleaningProgress
    {
        None,
        CountNumberOfSolutions,
        GetPathToDeleteList,
        DeleteFiles,
        Complete,
        Canceled,
        Default = None,
        Step1_CreateWorklist = CountNumberOfSolutions,
        Step2_GetPathToDeleteList = GetPathToDeleteList,
        Step3_DeleteFoundFiles = DeleteFiles,
        Completed = Complete,
    }
}
