/*
 * Runs BusinessLayer against a throwaway folder tree under the temp directory. Each test builds a
 * small solution or a set of folders, then runs one or more of the three asynchronous steps:
 * finding solutions, building the list of paths to delete and deleting them. It then checks the
 * completion event's arguments and what remains on disk. The helpers GetSolutions,
 * GetPathToDeleteList and DeleteFiles each subscribe a handler, start their step, block on a
 * ManualResetEventSlim and return the captured arguments. xUnit creates a new class instance per
 * test, so each test gets its own BusinessLayer and root folder, and Dispose removes that root
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SolutionCleaner.Business;
using SolutionCleaner.Business.Enumerables;
using SolutionCleaner.Business.EventArguments;
using Xunit;

namespace SolutionCleaner.Tests
{
    /// <summary>
    /// Drives BusinessLayer as frmMain does: each step is started and then awaited through its
    /// completion event.
    /// </summary>
    public class BusinessLayerTests : IDisposable
    {
        // Nothing serves this address, so the update check ends silently.
        private const string UnservedUpdateUrl = "http://127.0.0.1:9/updateinfo/solutioncleaner.xml";

        /// <summary>
        /// A new GUID per instance keeps runs from sharing a folder; the root itself only comes
        /// into being with the first Directory.CreateDirectory of a test.
        /// </summary>
        private readonly string _Root = Path.Combine(Path.GetTempPath(), "SolutionCleanerTests", Guid.NewGuid().ToString("N"));
        private readonly BusinessLayer _BusinessLayer = new BusinessLayer(UnservedUpdateUrl, "Solution Cleaner", new Version(1, 0, 0, 0));

        public BusinessLayerTests()
        {
            // The library raises its state updates without checking for a subscriber.
            _BusinessLayer.OnCleaningProcessStateUpdate += (aSender, e) => { };
        }

        public void Dispose()
        {
            // The recursive delete also removes the kept items the cleaning run checks for. It
            // expects the root to exist, and each test here creates a folder or solution under it.
            Directory.Delete(_Root, true);
        }

        /// <summary>
        /// Writes a solution with the projects App (OutputPath bin\Debug\) and Lib (OutputPath
        /// out\Debug\), their build output and the solution's clutter.
        /// </summary>
        private string CreateSolution(string aNewLine)
        {
            // Both projects get obj and bin folders, but only App's bin\Debug is its OutputPath.
            // Lib's output goes to out\Debug, so Lib/bin is plain clutter and Lib/out/Debug is its
            // defined output location.
            foreach (string project in new[] { "App", "Lib" })
            {
                string outputPath = project == "App" ? @"bin\Debug\" : @"out\Debug\";
                Directory.CreateDirectory(Path.Combine(_Root, project, "obj"));
                Directory.CreateDirectory(Path.Combine(_Root, project, "bin"));
                // Minimal MSBuild XML; the tests rely only on OutputPath, written with backslashes
                // and a trailing separator.
                File.WriteAllText(Path.Combine(_Root, project, project + ".csproj"), "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup><OutputPath>" + outputPath + "</OutputPath></PropertyGroup></Project>");
                File.WriteAllText(Path.Combine(_Root, project, "Program.cs"), "");
            }
            // Created after the loop so each OutputPath exists on disk. Lib/out/Debug is what the
            // DefinedLocation test expects and what the Folder-mode run leaves in place.
            Directory.CreateDirectory(Path.Combine(_Root, "App", "bin", "Debug"));
            Directory.CreateDirectory(Path.Combine(_Root, "Lib", "out", "Debug"));
            // Solution-level clutter. The cleaning run expects .vs and old.bak gone with backup
            // and Roslyn-cache cleaning on, while TestResults and Demo.sln.user survive with
            // unit-test and user-file cleaning off.
            Directory.CreateDirectory(Path.Combine(_Root, ".vs"));
            Directory.CreateDirectory(Path.Combine(_Root, "TestResults"));
            File.WriteAllText(Path.Combine(_Root, "old.bak"), "");
            File.WriteAllText(Path.Combine(_Root, "Demo.sln.user"), "");

            string solutionPath = Path.Combine(_Root, "Demo.sln");
            // aNewLine joins every line, so the same solution can be saved with LF or CRLF
            // endings. The trailing empty string makes the file end with a line break.
            File.WriteAllText(solutionPath, string.Join(aNewLine,
                "Microsoft Visual Studio Solution File, Format Version 12.00",
                "VisualStudioVersion = 17.0.0.0",
                "Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"App\", \"App\\App.csproj\", \"{11111111-1111-1111-1111-111111111111}\"",
                "EndProject",
                "Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"Lib\", \"Lib\\Lib.csproj\", \"{22222222-2222-2222-2222-222222222222}\"",
                "EndProject",
                "Global",
                "EndGlobal",
                ""));
            return solutionPath;
        }

        /// <summary>
        /// Subscribing before the call means a step that completes at once still sets the event.
        /// Canceled must be false because nothing here cancels finding solutions.
        /// </summary>
        private OnGetSolutionsCompletedEventArguments GetSolutions(string aPath)
        {
            OnGetSolutionsCompletedEventArguments completed = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            _BusinessLayer.OnGetSolutionsCompleted += (aSender, e) => { completed = e; done.Set(); };
            _BusinessLayer.GetSolutionsAsync(aPath);
            // The 30-second limit turns a step that never completes into a failed assertion
            // instead of a hung test run.
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.False(completed.Canceled);
            return completed;
        }

        private OnGetPathToDeleteListCompletedEventArguments GetPathToDeleteList(CleanBinMode aCleanBinMode, bool aCleanBinFolders, bool aCleanObjFolders, bool aCleanUserFiles, bool aCleanBackupFiles, bool aCleanRoslynCache, bool aCleanUnitTests)
        {
            OnGetPathToDeleteListCompletedEventArguments completed = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            _BusinessLayer.OnGetPathToDeleteListCompleted += (aSender, e) => { completed = e; done.Set(); };
            // Source-control cleaning is fixed to TfsGit. The flag after aCleanUserFiles is always
            // false here, so these tests never turn it on.
            _BusinessLayer.GetPathToDeleteListAsync(aCleanBinMode, CleanSourceControlMode.TfsGit, _Root, aCleanBinFolders, aCleanObjFolders, aCleanUserFiles, false, aCleanBackupFiles, aCleanRoslynCache, aCleanUnitTests);
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.False(completed.Canceled);
            return completed;
        }

        /// <summary>
        /// Unlike the other two helpers, this one leaves Canceled to the caller, because the cancel
        /// test expects it to be true.
        /// </summary>
        private OnDeleteFilesCompletedEventArguments DeleteFiles(List<string> aPathToDeleteList)
        {
            OnDeleteFilesCompletedEventArguments completed = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            _BusinessLayer.OnDeleteFilesCompleted += (aSender, e) => { completed = e; done.Set(); };
            _BusinessLayer.DeleteFilesAsync(aPathToDeleteList);
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            return completed;
        }

        [Fact]
        public void CleaningRun_DeletesWhatWasChosenAndKeepsTheRest()
        {
            string solutionPath = CreateSolution("\n");

            Assert.Equal(new List<string> { solutionPath }, GetSolutions(_Root).SolutionPathList);
            // Folder mode with bin, obj, backup and Roslyn-cache cleaning on. Worked case: App/bin
            // and Lib/bin are both expected gone as bin folders, although Lib's OutputPath is
            // out\Debug, which stays.
            List<string> pathToDeleteList = GetPathToDeleteList(CleanBinMode.Folder, true, true, false, true, true, false).PathToDeleteList;
            OnDeleteFilesCompletedEventArguments completed = DeleteFiles(pathToDeleteList);

            Assert.False(completed.Canceled);
            Assert.Empty(completed.UnhandeledItemList);
            // Paths with forward slashes are combined with _Root. Each check accepts either a file
            // or a folder of that name.
            foreach (string deleted in new[] { @"App/bin", @"App/obj", @"Lib/bin", @"Lib/obj", "old.bak", ".vs" })
            {
                Assert.False(File.Exists(Path.Combine(_Root, deleted)) || Directory.Exists(Path.Combine(_Root, deleted)), deleted);
            }
            foreach (string kept in new[] { @"App/App.csproj", @"App/Program.cs", @"Lib/out/Debug", "Demo.sln", "Demo.sln.user", "TestResults" })
            {
                Assert.True(File.Exists(Path.Combine(_Root, kept)) || Directory.Exists(Path.Combine(_Root, kept)), kept);
            }
        }

        [Fact]
        public void GetPathToDeleteList_ReadsProjectsOfSolutionSavedWithCrLf()
        {
            // CRLF endings. Finding App/bin and Lib/obj shows that both project lines were read,
            // the second one after a \r\n.
            CreateSolution("\r\n");

            List<string> pathToDeleteList = GetPathToDeleteList(CleanBinMode.Folder, true, true, false, false, false, false).PathToDeleteList;

            Assert.Contains(Path.Combine(_Root, "App", "bin"), pathToDeleteList);
            Assert.Contains(Path.Combine(_Root, "Lib", "obj"), pathToDeleteList);
        }

        [Fact]
        public void GetPathToDeleteList_DefinedLocationTakesOutputPathsInsideTheTarget()
        {
            CreateSolution("\n");
            // An OutputPath that leaves the target directory is not cleaned.
            File.WriteAllText(Path.Combine(_Root, "App", "App.csproj"), "<Project><PropertyGroup><OutputPath>../../outside/</OutputPath></PropertyGroup></Project>");

            // Worked case: App's OutputPath ../../outside/ resolves above _Root and is dropped,
            // while Lib's out\Debug\ stays inside. The list therefore holds exactly one entry, in
            // the project's own backslash form joined to the Lib folder.
            List<string> pathToDeleteList = GetPathToDeleteList(CleanBinMode.DefinedLocation, true, false, false, false, false, false).PathToDeleteList;

            Assert.Equal(new List<string> { Path.Combine(_Root, "Lib", @"out\Debug\") }, pathToDeleteList);
        }

        [Fact]
        public void GetPathToDeleteList_TakesOutputPathOfInstallShieldProject()
        {
            // The .isproj project uses a different project type GUID in the solution line. The
            // expected list holds only Setup\Release\ taken from its OutputPath, even though obj
            // cleaning is on.
            Directory.CreateDirectory(Path.Combine(_Root, "Setup"));
            File.WriteAllText(Path.Combine(_Root, "Setup", "Setup.isproj"), "<Project><PropertyGroup><OutputPath>Release\\</OutputPath></PropertyGroup></Project>");
            File.WriteAllText(Path.Combine(_Root, "Setup.sln"), "Project(\"{6141683F-8A12-4E36-9623-2EB02B2C2303}\") = \"Setup\", \"Setup\\Setup.isproj\", \"{33333333-3333-3333-3333-333333333333}\"\nEndProject\n");

            OnGetPathToDeleteListCompletedEventArguments completed = GetPathToDeleteList(CleanBinMode.Folder, true, true, false, false, false, false);

            // The .isproj must be read without the step reporting an error.
            Assert.Null(completed.Error);
            Assert.Equal(new List<string> { Path.Combine(_Root, "Setup", @"Release\") }, completed.PathToDeleteList);
        }

        [Fact]
        public void Steps_ReportTheErrorThatEndedThem()
        {
            // The chosen folder is gone by the time Start is pressed.
            OnGetSolutionsCompletedEventArguments solutionsCompleted = GetSolutions(Path.Combine(_Root, "gone"));
            // The failure reaches the completion arguments as a DirectoryNotFoundException, and
            // the list is null rather than empty.
            Assert.IsType<DirectoryNotFoundException>(solutionsCompleted.Error);
            Assert.Null(solutionsCompleted.SolutionPathList);

            // The solution lists a project whose file is missing.
            CreateSolution("\n");
            // Deleting Lib.csproj after the solution is written leaves a project line pointing at
            // a missing file. IsAssignableFrom accepts any IOException subtype, such as
            // FileNotFoundException.
            File.Delete(Path.Combine(_Root, "Lib", "Lib.csproj"));
            OnGetPathToDeleteListCompletedEventArguments pathsCompleted = GetPathToDeleteList(CleanBinMode.Folder, true, true, false, false, false, false);
            Assert.IsAssignableFrom<IOException>(pathsCompleted.Error);
            Assert.Null(pathsCompleted.PathToDeleteList);
        }

        [Fact]
        public void DeleteFiles_ReportsWhatCouldNotBeDeleted()
        {
            // This obj folder can be deleted; its removal shows that one failed path does not stop
            // the rest of the list.
            Directory.CreateDirectory(Path.Combine(_Root, "obj"));

            // The system refuses to delete a file of /proc, even for root.
            OnDeleteFilesCompletedEventArguments completed = DeleteFiles(new List<string> { "/proc/version", Path.Combine(_Root, "obj") });

            Assert.False(completed.Canceled);
            // Assert.Single checks that exactly one entry exists and returns it. The /proc path is
            // recorded as given, with reason UnauthorizedAccess.
            UnhandeledItem unhandeledItem = Assert.Single(completed.UnhandeledItemList);
            Assert.Equal("/proc/version", unhandeledItem.FilePath);
            Assert.Equal(NotDeletedReason.UnauthorizedAccess, unhandeledItem.NotDeletedReason);
            Assert.False(Directory.Exists(Path.Combine(_Root, "obj")));
        }

        [Fact]
        public void DeleteFiles_CancelReportsCanceledAndStopsDeleting()
        {
            // As frmMain's Cancel does, the cancel is asked for while the deleting runs.
            _BusinessLayer.OnCleaningProcessStateUpdate += (aSender, e) => _BusinessLayer.CancelDeleteFilesAsync();
            // Three folders, obj0 to obj2, exist on disk. The state-update handler asks for the
            // cancel as soon as the first update is raised.
            List<string> pathToDeleteList = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                pathToDeleteList.Add(Path.Combine(_Root, "obj" + i));
                Directory.CreateDirectory(pathToDeleteList[i]);
            }

            OnDeleteFilesCompletedEventArguments completed = DeleteFiles(pathToDeleteList);

            // A canceled run gives a null UnhandeledItemList. obj2, the last path, must still
            // exist, which shows deleting stopped before the end of the list.
            Assert.True(completed.Canceled);
            Assert.Null(completed.UnhandeledItemList);
            Assert.True(Directory.Exists(pathToDeleteList[2]));
        }
    }
}
