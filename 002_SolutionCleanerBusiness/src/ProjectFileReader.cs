/*
 * Works out, for one project, the paths to delete in each category: bin and obj folders and the
 * user, source-control and backup files beside the project file. The constructor reads the
 * OutputPath values from the project XML once, and GetBinFolder later returns them in
 * DefinedLocation mode. Project types outside the supported set throw, either at construction or
 * in the folder methods. The file lookups search only the project's own folder, not its
 * subfolders.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Xml.Linq;

using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business
{
    internal class ProjectFileReader : IDisposable
    {
        private Project _Project;
        private List<string> _BinFolderList;

        public ProjectFileReader(Project aProject)
        {
            _Project = aProject;
            _BinFolderList = new List<string>();

            if (
                _Project.ProjectType == ProjectType.CSharp ||
                _Project.ProjectType == ProjectType.CPlusPlus ||
                _Project.ProjectType == ProjectType.VisualBasic ||
                _Project.ProjectType == ProjectType.FSharp ||
                _Project.ProjectType == ProjectType.InstallShield)
            {
                // These types are read as MSBuild XML; the file is opened read-only and closed
                // again before the constructor returns.
                using (FileStream fileStream = new FileStream(_Project.ProjectPath, FileMode.Open, FileAccess.Read))
                {
                    XDocument xDocument = XDocument.Load(fileStream);
                    // Matching on the local name accepts the root whether or not it carries the
                    // MSBuild namespace; Single throws if the root element isn't named Project.
                    XElement projectElement = xDocument.Elements().Single(i => i.Name.LocalName == "Project");
                    var propertyGroupElementList = projectElement.Elements().Where(i => i.Name.LocalName == "PropertyGroup");

                    foreach (var propertyGroupElement in propertyGroupElementList)
                    {
                        // Each PropertyGroup with an OutputPath adds one entry, so Debug and
                        // Release groups give two; e.g. C:\s\App\App.csproj with bin\Debug\ gives
                        // C:\s\App\bin\Debug\, and an absolute OutputPath replaces the project
                        // folder.
                        if (propertyGroupElement.Elements().Any(i => i.Name.LocalName == "OutputPath"))
                        {
                            _BinFolderList.Add(Path.Combine(Path.GetDirectoryName(_Project.ProjectPath), propertyGroupElement.Elements().Single(i => i.Name.LocalName == "OutputPath").Value));
                        }
                    }
                }
            }
            else if (_Project.ProjectType == ProjectType.Installer || _Project.ProjectType == ProjectType.InstallShield)
            {
                // do nothing here
            }
            else
            {
                // Any type not handled above throws while the reader is being constructed, which
                // ends the BusinessLayer path-list run with an error.
                throw new Exception("Unsupported ProjectType");
            }
        }

        public List<string> GetBinFolder(CleanBinMode aCleanBinMode)
        {
            List<string> returnList = new List<string>();

            if (
                _Project.ProjectType == ProjectType.CSharp || 
                _Project.ProjectType == ProjectType.CPlusPlus ||
                _Project.ProjectType == ProjectType.VisualBasic ||
                _Project.ProjectType == ProjectType.FSharp)
            {
                if (aCleanBinMode == CleanBinMode.Folder)
                {
                    returnList.Add(Path.Combine(Path.GetDirectoryName(_Project.ProjectPath), "bin"));
                }
                else if (aCleanBinMode == CleanBinMode.DefinedLocation)
                {
                    returnList.AddRange(_BinFolderList);
                }
                else
                {
                    throw new Exception("Unsupported CleanBinObjMode");
                }
            }
            else if (_Project.ProjectType == ProjectType.Installer)
            {
                // No OutputPath is read for Installer projects, so in either mode the Debug and
                // Release folders beside the project file are returned, whether or not they exist.
                returnList.Add(Path.Combine(Path.GetDirectoryName(_Project.ProjectPath), "Debug"));
                returnList.Add(Path.Combine(Path.GetDirectoryName(_Project.ProjectPath), "Release"));
            }
            else if (_Project.ProjectType == ProjectType.InstallShield)
            {
                // InstallShield has no bin folder, so both modes take the OutputPath values read
                // in the constructor.
                returnList.AddRange(_BinFolderList);
            }
            else
            {
                throw new Exception("Unsupported ProjectType");
            }

            return returnList;
        }

        public List<string> GetObjFolder()
        {
            List<string> returnList = new List<string>();

            if (
                _Project.ProjectType == ProjectType.CSharp ||
                _Project.ProjectType == ProjectType.CPlusPlus ||
                _Project.ProjectType == ProjectType.VisualBasic ||
                _Project.ProjectType == ProjectType.FSharp)
            {
                returnList.Add(Path.Combine(Path.GetDirectoryName(_Project.ProjectPath), "obj"));
            }
            else if (_Project.ProjectType == ProjectType.Installer || _Project.ProjectType == ProjectType.InstallShield)
            {
                // do nothing here
            }
            else
            {
                throw new Exception("Unsupported ProjectType");
            }

            return returnList;
        }

        /// <summary>
        /// Searches the top level of the project folder only; *.user also matches names such as
        /// App.csproj.user.
        /// </summary>
        public List<string> GetUserFilePaths()
        {
            List<string> returnList = new List<string>();

            returnList.AddRange(Directory.GetFiles(Path.GetDirectoryName(_Project.ProjectPath), "*.suo").ToList());
            returnList.AddRange(Directory.GetFiles(Path.GetDirectoryName(_Project.ProjectPath), "*.user").ToList());

            return returnList;
        }

        /// <summary>
        /// Only the Tfs and TfsGit modes add paths, namely *.vspscc files and folders whose names
        /// start with $tf; every other mode returns an empty list.
        /// </summary>
        public List<string> GetSourceControlFilePaths(CleanSourceControlMode aCleanSourceControlMode)
        {
            List<string> returnList = new List<string>();

            if (aCleanSourceControlMode == CleanSourceControlMode.Tfs || aCleanSourceControlMode == CleanSourceControlMode.TfsGit)
            {
                returnList.AddRange(Directory.GetFiles(Path.GetDirectoryName(_Project.ProjectPath), "*.vspscc").ToList());
                returnList.AddRange(Directory.GetDirectories(Path.GetDirectoryName(_Project.ProjectPath), "$tf*").ToList());
            }

            return returnList;
        }

        public List<string> GetBackupFilePaths()
        {
            return Directory.GetFiles(Path.GetDirectoryName(_Project.ProjectPath), "*.bak").ToList();
        }

        /// <summary>
        /// The reader holds no resources to release.
        /// </summary>
        public void Dispose()
        {
            // do nothing here
        }
    }
}
