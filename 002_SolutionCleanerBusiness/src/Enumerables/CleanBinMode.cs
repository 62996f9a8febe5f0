/*
 * Enumerates three bin-cleaning choices: None, Folder and DefinedLocation.
 */
namespace SolutionCleaner.Business.Enumerables
{
    public enum CleanBinMode
    {
        None,
        Folder,
        DefinedLocation
    }
}
