/*
 * Pairs a path that the delete worker could not remove with a reason taken from the exception it
 * caught; a list of these is the result of the delete stage.
 */
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business
{
    public class UnhandeledItem
    {
        public UnhandeledItem(string aFilePath, NotDeletedReason aNotDeletedReason)
        {
            FilePath = aFilePath;
            NotDeletedReason = aNotDeletedReason;
        }

        public string FilePath
        {
            get;
            set;
        }

        public NotDeletedReason NotDeletedReason
        {
            get;
            set;
        }
    }
}
