/*
 * Project kinds that SolutionFileReader picks by file extension; any other extension becomes
 * Unsuported.
 */
namespace SolutionCleaner.Business.Enumerables
{
    enum ProjectType
    {
        Unsuported,
        CSharp,
        CPlusPlus,
        VisualBasic,
        FSharp,
        Installer,
        InstallShield
    }
}
