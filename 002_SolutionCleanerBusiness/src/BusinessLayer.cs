/*
 * Runs the three stages of cleaning on BackgroundWorker threads: finding .sln files under a
 * folder, turning the solutions under a target folder into a list of paths to delete, and deleting
 * those paths. Each stage has a start method that does nothing while its worker is busy, a cancel
 * method, a busy flag and a completion event, and all three raise OnCleaningProcessStateUpdate
 * from the worker thread as they go. The stages share no data: the caller takes the list from
 * OnGetPathToDeleteListCompleted and passes it into DeleteFilesAsync. The progress and completion
 * events are invoked without a null check, so handlers are attached before a run starts.
 * Construction also starts a web version check, whose result is passed on as OnNewVersionChecked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

using SolutionCleaner.Business.Enumerables;
using SolutionCleaner.Business.EventArguments;

namespace SolutionCleaner.Business
{
    public class BusinessLayer
    {
        private string _CheckNewVersionUrl;
        private string _CheckNewVersionApplicationName;
        /// <summary>
        /// Held for the lifetime of this object; its OnNewVersionChecked is forwarded through
        /// NewVersionChecker_OnNewVersionChecked.
        /// </summary>
        private NewVersionChecker _NewVersionChecker;

        private Version _MainProgramVersion;

        /// <summary>
        /// One worker per stage, so different stages can overlap, but each stage runs at most once
        /// at a time.
        /// </summary>
        private BackgroundWorker _GetSolutionsBackgroundWorker;
        private BackgroundWorker _GetPathToDeleteListBackgroundWorker;
        private BackgroundWorker _DeleteFilesBackgroundWorker;

        public BusinessLayer(string aCheckNewVersionUrl, string aCheckNewVersionApplicationName, Version aMainProgramVersion)
        {
            _CheckNewVersionUrl = aCheckNewVersionUrl;
            _CheckNewVersionApplicationName = aCheckNewVersionApplicationName;
            _MainProgramVersion = aMainProgramVersion;

            _NewVersionChecker = new NewVersionChecker(_CheckNewVersionUrl, _CheckNewVersionApplicationName, _MainProgramVersion);
            _NewVersionChecker.OnNewVersionChecked += NewVersionChecker_OnNewVersionChecked;
            // The check starts here, before the caller can subscribe to OnNewVersionChecked; the
            // download is asynchronous, so the result reaches only the handlers attached by the
            // time it completes.
            _NewVersionChecker.DoCheck();

            // Progress goes out through _OnCleaningProcessStateUpdate, called straight from DoWork
            // rather than through ReportProgress, so those handlers run on the worker thread and
            // marshal to the UI themselves.
            _GetSolutionsBackgroundWorker = new BackgroundWorker();
            _GetSolutionsBackgroundWorker.DoWork += GetSolutionsBackgroundWorker_DoWork;
            _GetSolutionsBackgroundWorker.RunWorkerCompleted += GetSolutionsBackgroundWorker_RunWorkerCompleted;
            _GetSolutionsBackgroundWorker.WorkerReportsProgress = true;
            _GetSolutionsBackgroundWorker.WorkerSupportsCancellation = true;

            _GetPathToDeleteListBackgroundWorker = new BackgroundWorker();
            _GetPathToDeleteListBackgroundWorker.DoWork += GetPathToDeleteListBackgroundWorker_DoWork;
            _GetPathToDeleteListBackgroundWorker.RunWorkerCompleted += GetPathToDeleteListBackgroundWorker_RunWorkerCompleted;
            _GetPathToDeleteListBackgroundWorker.WorkerReportsProgress = true;
            _GetPathToDeleteListBackgroundWorker.WorkerSupportsCancellation = true;

            _DeleteFilesBackgroundWorker = new BackgroundWorker();
            _DeleteFilesBackgroundWorker.DoWork += DeleteFilesBackgroundWorker_DoWork;
            _DeleteFilesBackgroundWorker.RunWorkerCompleted += DeleteFilesBackgroundWorker_RunWorkerCompleted;
            _DeleteFilesBackgroundWorker.WorkerReportsProgress = true;
            _DeleteFilesBackgroundWorker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Synchronous recursive search that returns every *.sln at any depth under aPath, or an
        /// empty list when there are none; Directory.GetFiles throws if aPath is missing or a
        /// subfolder can't be read.
        /// </summary>
        public List<string> GetSolutions(string aPath)
        {
            return Directory.GetFiles(aPath, "*.sln", SearchOption.AllDirectories).ToList();
        }

        public void GetSolutionsAsync(string aPath)
        {
            // RunWorkerAsync throws when the worker is busy; this check turns a second call during
            // a run into a silent no-op, and that call gets no completion event of its own.
            if (_GetSolutionsBackgroundWorker.IsBusy == false)
            {
                GetSolutionsBackgroundWorkerData getSolutionsBackgroundWorkerData = new GetSolutionsBackgroundWorkerData(aPath);

                _GetSolutionsBackgroundWorker.RunWorkerAsync(getSolutionsBackgroundWorkerData);
            }
        }

        public void CancelGetSolutionsAsync()
        {
            // Only sets CancellationPending; DoWork looks at it after the blocking search, so a
            // run still scans the whole tree before it reports cancelled.
            _GetSolutionsBackgroundWorker.CancelAsync();
        }

        public bool GetSolutionsAsyncIsBusy
        {
            get { return _GetSolutionsBackgroundWorker.IsBusy; }
        }

        /// <summary>
        /// Runs on a pool thread. Progress goes out as (2, 1) before the search and (2, 2) after
        /// it, the same (total, done) shape that the delete worker fills from its counter; the
        /// first argument is true only on the cancelled path.
        /// </summary>
        private void GetSolutionsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> solutionList = new List<string>();

            GetSolutionsBackgroundWorkerData solutionBackgroundWorkerData = e.Argument as GetSolutionsBackgroundWorkerData;

            _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, 2, 1, CleaningProgress.CountNumberOfSolutions));

            solutionList = GetSolutions(solutionBackgroundWorkerData.Path);

            // A cancel requested while the search ran discards the list that was found.
            if (_GetSolutionsBackgroundWorker.CancellationPending == false)
            {
                e.Cancel = false;
                e.Result = solutionList;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, 2, 2, CleaningProgress.CountNumberOfSolutions));
            }
            else
            {
                e.Cancel = true;
                e.Result = null;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(true, 2, 2, CleaningProgress.CountNumberOfSolutions));
            }
        }

        /// <summary>
        /// Runs on the synchronization context that was current at RunWorkerAsync (the UI thread
        /// when started from one) and turns the outcome into a single OnGetSolutionsCompleted call
        /// carrying the cancelled flag, the list and any error.
        /// </summary>
        private void GetSolutionsBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is not read after cancellation or after DoWork threw, where it throws; the
            // exception is handed on as Error instead.
            _OnGetSolutionsCompleted(this, new OnGetSolutionsCompletedEventArguments(e.Cancelled, (e.Cancelled || e.Error != null) ? null : (List<string>)e.Result, e.Error));
        }

        /// <summary>
        /// The ten options are packed into one data object because RunWorkerAsync takes a single
        /// argument; as with GetSolutionsAsync, a call while busy does nothing.
        /// </summary>
        public void GetPathToDeleteListAsync(CleanBinMode aCleanBinMode, CleanSourceControlMode aCleanSourceControlMode, string aTargetDirectory, bool aCleanBinFolders, bool aCleanObjFolders, bool aCleanUserFiles, bool aCleanSourceControlFiles, bool aCleanBackupFiles, bool aCleanRoslynTempFiles, bool aCleanUnitTestFiles)
        {
            if (_GetPathToDeleteListBackgroundWorker.IsBusy == false)
            {
                GetPathToDeleteListBackgroundWorkerData getPathToDeleteListBackgroundWorkerData = new GetPathToDeleteListBackgroundWorkerData(
                    aCleanBinMode, aCleanSourceControlMode, aTargetDirectory, aCleanBinFolders, aCleanObjFolders, aCleanUserFiles, aCleanSourceControlFiles, aCleanBackupFiles, aCleanRoslynTempFiles, aCleanUnitTestFiles);

                _GetPathToDeleteListBackgroundWorker.RunWorkerAsync(getPathToDeleteListBackgroundWorkerData);
            }
        }

        public void CancelGetPathToDeleteListAsync()
        {
            _GetPathToDeleteListBackgroundWorker.CancelAsync();
        }

        public bool GetPathToDeleteListAsyncIsBusy
        {
            get { return _GetPathToDeleteListBackgroundWorker.IsBusy; }
        }

        /// <summary>
        /// For each solution under TargetDirectory, reads its projects and collects the paths of
        /// every enabled category: bin, obj, user, source-control and backup paths from each
        /// project, then user, source-control, backup, Roslyn cache and unit-test paths from the
        /// solution itself. Bin and obj paths are built from names and need not exist, and the same
        /// path can be added more than once; the delete stage copes with both.
        /// </summary>
        private void GetPathToDeleteListBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> pathToDeleteList = new List<string>();

            GetPathToDeleteListBackgroundWorkerData getPathToDeleteListBackgroundWorkerData = e.Argument as GetPathToDeleteListBackgroundWorkerData;

            _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, 2, 1, CleaningProgress.GetPathToDeleteList));

            // Cancellation is checked once per solution, so the solution whose projects are being
            // read is finished first.
            foreach (string solutionFilePath in Directory.GetFileSystemEntries(getPathToDeleteListBackgroundWorkerData.TargetDirectory, "*.sln", SearchOption.AllDirectories).ToList())
            {
                if (_GetPathToDeleteListBackgroundWorker.CancellationPending == true)
                {
                    break;
                }

                // An exception while reading a solution or project, including ProjectFileReader's
                // throw for an unsupported project type, leaves this loop and ends the run with
                // Error set; the paths gathered up to then are not returned.
                SolutionFileReader solutionFileReader = new SolutionFileReader(solutionFilePath);

                foreach (Project project in solutionFileReader.GetProjectFilePaths())
                {
                    ProjectFileReader projectFileReader = new ProjectFileReader(project);

                    if (getPathToDeleteListBackgroundWorkerData.CleanBinFolders == true)
                    {
                        // Bin paths are filtered against TargetDirectory because with
                        // DefinedLocation they come from OutputPath, which can lead elsewhere;
                        // e.g. ..\..\out under C:\src\App\App.csproj resolves to C:\out and is
                        // dropped for target C:\src.
                        pathToDeleteList.AddRange(projectFileReader.GetBinFolder(getPathToDeleteListBackgroundWorkerData.CleanBinMode)
                            .Where(i => IsInsideDirectory(i, getPathToDeleteListBackgroundWorkerData.TargetDirectory)));
                    }

                    if (getPathToDeleteListBackgroundWorkerData.CleanObjFolders == true)
                    {
                        pathToDeleteList.AddRange(projectFileReader.GetObjFolder());
                    }

                    if (getPathToDeleteListBackgroundWorkerData.CleanUserFiles == true)
                    {
                        pathToDeleteList.AddRange(projectFileReader.GetUserFilePaths());
                    }

                    if (getPathToDeleteListBackgroundWorkerData.CleanSourceControlFiles == true)
                    {
                        pathToDeleteList.AddRange(projectFileReader.GetSourceControlFilePaths(getPathToDeleteListBackgroundWorkerData.CleanSourceControlMode));
                    }

                    if (getPathToDeleteListBackgroundWorkerData.CleanBackupFiles == true)
                    {
                        pathToDeleteList.AddRange(projectFileReader.GetBackupFilePaths());
                    }
                }

                // Solution-level categories are added once per solution, after the paths of all
                // its projects.
                if (getPathToDeleteListBackgroundWorkerData.CleanUserFiles == true)
                {
                    pathToDeleteList.AddRange(solutionFileReader.GetUserFilePaths());
                }

                if (getPathToDeleteListBackgroundWorkerData.CleanSourceControlFiles == true)
                {
                    pathToDeleteList.AddRange(solutionFileReader.GetSourceControlFilePaths(getPathToDeleteListBackgroundWorkerData.CleanSourceControlMode));
                }

                if (getPathToDeleteListBackgroundWorkerData.CleanBackupFiles == true)
                {
                    pathToDeleteList.AddRange(solutionFileReader.GetBackupFilePaths());
                }

                if (getPathToDeleteListBackgroundWorkerData.CleanRoslynTempFiles == true)
                {
                    pathToDeleteList.AddRange(solutionFileReader.GetRoslynCachePaths());
                }

                if (getPathToDeleteListBackgroundWorkerData.CleanUnitTestFiles == true)
                {
                    pathToDeleteList.AddRange(solutionFileReader.UnitTestResultPaths());
                }
            }

            // A cancel that arrives after the loop has finished still discards the whole list.
            if (_GetPathToDeleteListBackgroundWorker.CancellationPending == false)
            {
                e.Cancel = false;
                e.Result = pathToDeleteList;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, 2, 2, CleaningProgress.GetPathToDeleteList));
            }
            else
            {
                e.Cancel = true;
                e.Result = null;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(true, 2, 2, CleaningProgress.GetPathToDeleteList));
            }
        }

        /// <summary>
        /// True when aPath, after full-path normalisation, starts with aDirectory plus one
        /// separator, compared without regard to case. The added separator keeps sibling names out:
        /// for C:\src the prefix is C:\src\, so C:\src2\bin fails and C:\src\App\bin passes.
        /// GetFullPath also collapses .. segments before the comparison, and relative inputs
        /// resolve against the current directory.
        /// </summary>
        private static bool IsInsideDirectory(string aPath, string aDirectory)
        {
            string directory = Path.GetFullPath(aDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(aPath);

            return path.StartsWith(directory, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Same hand-off as the solutions completion, for OnGetPathToDeleteListCompleted.
        /// </summary>
        private void GetPathToDeleteListBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _OnGetPathToDeleteListCompleted(this, new OnGetPathToDeleteListCompletedEventArguments(e.Cancelled, (e.Cancelled || e.Error != null) ? null : (List<string>)e.Result, e.Error));
        }

        /// <summary>
        /// aPathList is stored by reference and enumerated on the worker thread, so changing the
        /// list during a run makes the foreach throw.
        /// </summary>
        public void DeleteFilesAsync(List<string> aPathList)
        {
            if (_DeleteFilesBackgroundWorker.IsBusy == false)
            {
                DeleteFilesBackgroundWorkerData deleteFilesBackgroundWorkerData = new DeleteFilesBackgroundWorkerData(aPathList);

                _DeleteFilesBackgroundWorker.RunWorkerAsync(deleteFilesBackgroundWorkerData);
            }
        }

        /// <summary>
        /// Takes effect between paths: the path currently being deleted is finished first.
        /// </summary>
        public void CancelDeleteFilesAsync()
        {
            _DeleteFilesBackgroundWorker.CancelAsync();
        }

        public bool DeleteFilesAsyncIsBusy
        {
            get { return _DeleteFilesBackgroundWorker.IsBusy; }
        }

        /// <summary>
        /// Deletes each path in turn, as a folder or a file, and records each failure as an
        /// UnhandeledItem whose reason comes from the exception type. A path that is neither an
        /// existing folder nor an existing file, such as a bin folder that was never built or a
        /// duplicate already removed, is skipped without a record. Progress follows every path as
        /// (Count, counter); for four paths that is (4,1) through (4,4), then (4,4) once more at
        /// the end.
        /// </summary>
        private void DeleteFilesBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<UnhandeledItem> unhandeledItemList = new List<UnhandeledItem>();

            DeleteFilesBackgroundWorkerData deleteFilesBackgroundWorkerData = e.Argument as DeleteFilesBackgroundWorkerData;

            Int32 counter = 0;

            foreach (string path in deleteFilesBackgroundWorkerData.PathToDeleteList)
            {
                if (_DeleteFilesBackgroundWorker.CancellationPending == true)
                {
                    break;
                }

                counter++;

                if (Directory.Exists(path) == true)
                {
                    try
                    {
                        // A read-only file makes the recursive Directory.Delete fail with
                        // UnauthorizedAccessException, so every file's attributes are reset first;
                        // the attributes of subfolders are left as they are.
                        foreach (string filePath in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                        {
                            File.SetAttributes(filePath, FileAttributes.Normal);
                        }

                        Directory.Delete(path, true);
                    }
                    catch (DirectoryNotFoundException)
                    {
                        // DirectoryNotFoundException derives from IOException, so its catch has to
                        // stay above the IOException catch, or the code won't compile.
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.NotFound));
                    }
                    catch (IOException)
                    {
                        // Every other IOException, PathTooLongException included, is recorded as
                        // LockedByProcess; a recursive delete may already have removed part of the
                        // tree before it failed.
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.LockedByProcess));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.UnauthorizedAccess));
                    }
                }
                else if (File.Exists(path) == true)
                {
                    try
                    {
                        // Clearing read-only lets File.Delete remove a read-only file instead of
                        // throwing UnauthorizedAccessException.
                        File.SetAttributes(path, FileAttributes.Normal);
                        File.Delete(path);
                    }
                    catch (DirectoryNotFoundException)
                    {
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.NotFound));
                    }
                    catch (IOException)
                    {
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.LockedByProcess));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        unhandeledItemList.Add(new UnhandeledItem(path, NotDeletedReason.UnauthorizedAccess));
                    }
                }

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, deleteFilesBackgroundWorkerData.PathToDeleteList.Count, counter, CleaningProgress.DeleteFiles));
            }

            // A late cancel drops the result here too, and the final progress then reports Count
            // of Count with the cancelled flag set, e.g. (4,4) even when the loop stopped after 2.
            if (_DeleteFilesBackgroundWorker.CancellationPending == false)
            {
                e.Cancel = false;
                e.Result = unhandeledItemList;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(false, deleteFilesBackgroundWorkerData.PathToDeleteList.Count, deleteFilesBackgroundWorkerData.PathToDeleteList.Count, CleaningProgress.DeleteFiles));
            }
            else
            {
                e.Cancel = true;
                e.Result = null;

                _OnCleaningProcessStateUpdate(this, new OnCleaningProcessStateUpdateEventArgument(true, deleteFilesBackgroundWorkerData.PathToDeleteList.Count, deleteFilesBackgroundWorkerData.PathToDeleteList.Count, CleaningProgress.DeleteFiles));
            }
        }

        /// <summary>
        /// Passes the list of failures, which is empty when every existing path was removed, or
        /// null when cancelled.
        /// </summary>
        private void DeleteFilesBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _OnDeleteFilesCompleted(this, new OnDeleteFilesCompletedEventArguments(e.Cancelled, e.Cancelled ? null : (List<UnhandeledItem>)e.Result));
        }

        /// <summary>
        /// Relays the checker's argument unchanged, with this layer as the sender.
        /// </summary>
        private void NewVersionChecker_OnNewVersionChecked(object sender, OnNewVersionCheckedEventArgument e)
        {
            if (_OnNewVersionChecked != null)
            {
                _OnNewVersionChecked(this, e);
            }
        }

        /// <summary>
        /// Each public event only passes handlers through to a private backing event, and the class
        /// invokes the private one.
        /// </summary>
        private event EventHandler<OnGetSolutionsCompletedEventArguments> _OnGetSolutionsCompleted;
        public event EventHandler<OnGetSolutionsCompletedEventArguments> OnGetSolutionsCompleted
        {
            add { _OnGetSolutionsCompleted += value; }
            remove { _OnGetSolutionsCompleted -= value; }
        }

        private event EventHandler<OnCleaningProcessStateUpdateEventArgument> _OnCleaningProcessStateUpdate;
        public event EventHandler<OnCleaningProcessStateUpdateEventArgument> OnCleaningProcessStateUpdate
        {
            add { _OnCleaningProcessStateUpdate += value; }
            remove { _OnCleaningProcessStateUpdate -= value; }
        }

        private event EventHandler<OnNewVersionCheckedEventArgument> _OnNewVersionChecked;
        public event EventHandler<OnNewVersionCheckedEventArgument> OnNewVersionChecked
        {
            add { _OnNewVersionChecked += value; }
            remove { _OnNewVersionChecked -= value; }
        }

        private event EventHandler<OnGetPathToDeleteListCompletedEventArguments> _OnGetPathToDeleteListCompleted;
        public event EventHandler<OnGetPathToDeleteListCompletedEventArguments> OnGetPathToDeleteListCompleted
        {
            add { _OnGetPathToDeleteListCompleted += value; }
            remove { _OnGetPathToDeleteListCompleted -= value; }
        }

        private event EventHandler<OnDeleteFilesCompletedEventArguments> _OnDeleteFilesCompleted;
        public event EventHandler<OnDeleteFilesCompletedEventArguments> OnDeleteFilesCompleted
        {
            add { _OnDeleteFilesCompleted += value; }
            remove { _OnDeleteFilesCompleted -= value; }
        }

        /// <summary>
        /// Argument objects for RunWorkerAsync, read back with an as-cast from e.Argument in the
        /// matching DoWork.
        /// </summary>
        private class GetSolutionsBackgroundWorkerData
        {
            public GetSolutionsBackgroundWorkerData(string aPath)
            {
                Path = aPath;
            }

            public string Path
            {
                get;
                set;
            }
        }

        private class GetPathToDeleteListBackgroundWorkerData
        {
            public GetPathToDeleteListBackgroundWorkerData(CleanBinMode aCleanBinMode, CleanSourceControlMode aCleanSourceControlMode, string aTargetDirectory, bool aCleanBinFolders, bool aCleanObjFolders, bool aCleanUserFiles, bool aCleanSourceControlFiles, bool aCleanBackupFiles, bool aCleanRoslynTempFiles, bool aCleanUnitTestFiles)
            {
                CleanBinMode = aCleanBinMode;
                CleanSourceControlMode = aCleanSourceControlMode;
                TargetDirectory = aTargetDirectory;
                CleanBinFolders = aCleanBinFolders;
                CleanObjFolders = aCleanObjFolders;
                CleanUserFiles = aCleanUserFiles;
                CleanSourceControlFiles = aCleanSourceControlFiles;
                CleanBackupFiles = aCleanBackupFiles;
                CleanRoslynTempFiles = aCleanRoslynTempFiles;
                CleanUnitTestFiles = aCleanUnitTestFiles;
            }

            public CleanBinMode CleanBinMode
            {
                get;
                set;
            }

            public CleanSourceControlMode CleanSourceControlMode
            {
                get;
                set;
            }

            public string TargetDirectory
            {
                get;
                set;
            }

            public bool CleanBinFolders
            {
                get;
                set;
            }

            public bool CleanObjFolders
            {
                get;
                set;
            }

            public bool CleanUserFiles
            {
                get;
                set;
            }

            public bool CleanSourceControlFiles
            {
                get;
                set;
            }

            public bool CleanBackupFiles
            {
                get;
                set;
            }

            public bool CleanRoslynTempFiles
            {
                get;
                set;
            }

            public bool CleanUnitTestFiles
            {
                get;
                set;
            }
        }

        private class DeleteFilesBackgroundWorkerData
        {
            public DeleteFilesBackgroundWorkerData(List<string> aPathToDeleteList)
            {
                PathToDeleteList = aPathToDeleteList;
            }

            public List<string> PathToDeleteList
            {
                get;
                set;
            }
        }
    }
}
