/*
 * Reasons a path was not deleted: locked, access denied, missing, or None.
 */
namespace SolutionCleaner.Business.Enumerables
{
    public enum NotDeletedReason
    {
        None,
        LockedByProcess,
        UnauthorizedAccess,
        NotFound,
    }
}
