/*
 * Parses a Visual Studio solution file once, inside the constructor, and afterwards answers path
 * queries about the folder holding it. The constructor reads the whole file, keeps the
 * VisualStudioVersion value and builds a Project entry for each well-formed Project row, but
 * clears every entry and stops at the first Project row it cannot parse. The other methods look
 * only at the top level of the solution folder for user settings, source control, backup, .vs
 * cache and test result paths; they return candidate paths and delete nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SolutionCleaner.Business.Enumerables;
using System.Xml.Linq;

namespace SolutionCleaner.Business
{
    internal class SolutionFileReader : IDisposable
    {
        #region Fields
        private string _SolutionFilePath;
        private string _SolutionFileDirectory;
        /// <summary>
        /// Text after "VisualStudioVersion = " on the last matching row, or empty when no row
        /// matched.
        /// </summary>
        private string _VisualStudioVersion;
        /// <summary>
        /// Filled only by the constructor; GetProjectFilePaths hands out this same list.
        /// </summary>
        private List<Project> _ProjectList;
        #endregion

        #region Constructors
        public SolutionFileReader(string aSolutionFilePath)
        {
            // Index of the row the foreach is on, so the following row can be peeked; each path
            // through the loop that moves on must increment it.
            int lLoopRowNumber = 0;
            String lSolutionFileContents;
            List<String> lSolutionFileRows;

            this._SolutionFilePath = aSolutionFilePath;
            this._SolutionFileDirectory = String.Empty;
            this._VisualStudioVersion = String.Empty;
            this._ProjectList = new List<Project>();
            // Every later lookup is made in this folder, and project paths are joined to it.
            this._SolutionFileDirectory = Path.GetDirectoryName(this._SolutionFilePath);
            
            using (StreamReader sr = new StreamReader(aSolutionFilePath))
            {
                lSolutionFileContents= sr.ReadToEnd();
                sr.Close();
            }

            // Rows split on CRLF and on bare LF alike; blank rows are dropped, which keeps the
            // next-row check below aligned.
            lSolutionFileRows = lSolutionFileContents.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            foreach (String lRow in lSolutionFileRows)
            {
                Guid lProjectId;
                String lProjectName;
                String lProjectFilePath;
                String lRowCopy = lRow;

                // Only a row that starts at the first column matches, so an indented one is
                // ignored. The 22 characters are exactly the prefix, so the rest of the row is
                // kept as the version text.
                if (lRow.Length > 22 && lRow.Substring(0, 22) == "VisualStudioVersion = ")
                {
                    this._VisualStudioVersion = lRow.Substring(22, lRow.Length - 22);
                }

                // The 9 characters are the Project(" prefix, and the parse below peels fields off
                // the front one at a time. For Project("{type}") = "App", "src\App.csproj", "{id}"
                // it drops the prefix, reads the 38-character braced GUID, checks ") = ", takes
                // App up to the next quote, checks ", ", then joins src\App.csproj to the solution
                // folder. A field with no closing quote makes IndexOf return -1 and Substring
                // throw, so that exception leaves the constructor instead of clearing the list.
                if (lRowCopy.Length > 109 && lRowCopy.Substring(0, 9) == @"Project(""")
                {
                    // Remove irrelevant data
                    lRowCopy = lRowCopy.Remove(0, 9);
                    // Parse Project Id
                    if (Guid.TryParse(lRowCopy.Substring(0, 38), out lProjectId))
                    {
                        // Remove irrelevant data
                        lRowCopy = lRowCopy.Remove(0, 38);
                        // Skip invalid rows
                        if (lRowCopy.Substring(0, 6) == @""") = """)
                        {
                            // Remove irrelevant data
                            lRowCopy = lRowCopy.Remove(0, 6);
                            // Parse Project Name
                            lProjectName = lRowCopy.Substring(0, lRowCopy.IndexOf('"'));
                            // Remove irrelevant data
                            lRowCopy = lRowCopy.Remove(0, lRowCopy.IndexOf('"'));
                            // Skip invalid rows
                            if (lRowCopy.Substring(0, 4) == @""", """)
                            {
                                // Remove irrelevant data
                                lRowCopy = lRowCopy.Remove(0, 4);
                                // Parse Project File Path
                                lProjectFilePath = Path.Combine(this._SolutionFileDirectory, lRowCopy.Substring(0, lRowCopy.IndexOf('"')));
                                // Remove irrelevant data
                                lRowCopy = lRowCopy.Remove(0, lRowCopy.IndexOf('"'));
                                // Parse Project Id, the project's own GUID at the end of the row
                                Guid.TryParse(lRowCopy.Trim('"', ',', ' '), out lProjectId);
                                // By here lProjectId holds the trailing GUID, or Guid.Empty if it
                                // did not parse, and the project is still kept. A project row that
                                // is the file's last row fails this check and falls through to
                                // clearing the list.
                                if (lSolutionFileRows.Count > lLoopRowNumber + 1)
                                {
                                    // Skip invalid rows
                                    if (lSolutionFileRows[lLoopRowNumber + 1] != "EndProject")
                                    {
                                        // Any next row other than exactly EndProject, such as an
                                        // indented one or a nested section, skips this project
                                        // without clearing the list.
                                        lLoopRowNumber++;
                                        continue;
                                    }

                                    ProjectType projectType;

                                    // The switch compares case-sensitively, so App.CSPROJ maps to
                                    // Unsuported.
                                    switch (Path.GetExtension(lProjectFilePath))
                                    {
                                        case ".csproj":
                                            projectType = ProjectType.CSharp;
                                            break;

                                        case ".vcxproj":
                                            projectType = ProjectType.CPlusPlus;
                                            break;

                                        case ".vbproj":
                                            projectType = ProjectType.VisualBasic;
                                            break;

                                        case ".fsproj":
                                            projectType = ProjectType.FSharp;
                                            break;

                                        case ".vdproj":
                                            projectType = ProjectType.Installer;
                                            break;

                                        case ".isproj":
                                            projectType = ProjectType.InstallShield;
                                            break;

                                        default:
                                            projectType = ProjectType.Unsuported;
                                            break;
                                    }

                                    this._ProjectList.Add(new Project(lProjectId, lProjectName, lProjectFilePath, projectType));

                                    lLoopRowNumber++;
                                    continue;
                                }
                            }
                        }
                    }

                    // If file can not be properly parsed, then remove list.
                    // A conservative approach is taken to prevent creating corruption while cleaning.
                    this._ProjectList.Clear();
                    // Returning here also skips all later rows, so a version row after a bad
                    // project row is never read.
                    return;
                }

                lLoopRowNumber++;
            }

        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the reader's own list, so changes made by the caller alter later results; it is
        /// empty when parsing was abandoned or found no projects.
        /// </summary>
        public List<Project> GetProjectFilePaths()
        {
            return this._ProjectList;
        }

        /// <summary>
        /// Searches only the solution folder itself, not subfolders, so .user files beside projects
        /// in other folders are not returned.
        /// </summary>
        public List<string> GetUserFilePaths()
        {
            List<String> lProjectDirectoryPathList = new List<String>();
           
            lProjectDirectoryPathList.AddRange(Directory.GetFiles(this._SolutionFileDirectory, "*.suo").ToList());
            lProjectDirectoryPathList.AddRange(Directory.GetFiles(this._SolutionFileDirectory, "*.user").ToList());

            return lProjectDirectoryPathList;
        }

        /// <summary>
        /// None yields an empty list and TfsGit runs both branches. The .git entry comes from a
        /// directory search and appears only if it exists, while .gitattributes and .gitignore are
        /// added whether or not they exist.
        /// </summary>
        public List<string> GetSourceControlFilePaths(Enumerables.CleanSourceControlMode aCleanSourceControlMode)
        {
            List<String> lProjectDirectoryPathList = new List<String>();

            if (aCleanSourceControlMode == Enumerables.CleanSourceControlMode.Git ||
                aCleanSourceControlMode == Enumerables.CleanSourceControlMode.TfsGit)
            {
                lProjectDirectoryPathList.AddRange(Directory.GetDirectories(Path.GetDirectoryName(_SolutionFilePath), ".git", SearchOption.TopDirectoryOnly).ToList());
                lProjectDirectoryPathList.Add(Path.Combine(Path.GetDirectoryName(_SolutionFilePath), ".gitattributes"));
                lProjectDirectoryPathList.Add(Path.Combine(Path.GetDirectoryName(_SolutionFilePath), ".gitignore"));
                
            }

            if (aCleanSourceControlMode == Enumerables.CleanSourceControlMode.Tfs ||
                aCleanSourceControlMode == Enumerables.CleanSourceControlMode.TfsGit)
            {
                lProjectDirectoryPathList.AddRange(Directory.GetFiles(Path.GetDirectoryName(_SolutionFilePath), "*.vssscc").ToList());
                // The $tf* pattern also matches $tf1, $tf2 and so on, the same folders
                // GetBackupFilePaths lists, so combining both results can repeat a path.
                lProjectDirectoryPathList.AddRange(Directory.GetDirectories(Path.GetDirectoryName(_SolutionFilePath), "$tf*").ToList());
            }

            return lProjectDirectoryPathList;
        }

        /// <summary>
        /// Collects .bak files, then probes $tf, $tf1, $tf2 and onward until the first name that
        /// does not exist. With $tf, $tf1 and $tf3 present, it returns $tf and $tf1 and stops at
        /// the missing $tf2.
        /// </summary>
        public List<string> GetBackupFilePaths()
        {
            List<String> lProjectDirectoryPathList = new List<String>();
            
            string lTbfPath = Path.Combine(_SolutionFileDirectory, "$tf");
            int lTbfIndex = 0;

            lProjectDirectoryPathList.AddRange(Directory.GetFiles(_SolutionFileDirectory, "*.bak").ToList());
            while (Directory.Exists(lTbfPath))
            {
                lProjectDirectoryPathList.Add(lTbfPath);
                lTbfIndex++;
                if (lTbfIndex > 0)
                {
                    lTbfPath = Path.Combine(_SolutionFileDirectory, "$tf" + lTbfIndex);
                }

            }

            return lProjectDirectoryPathList;
        }

        /// <summary>
        /// Empty when no .vs directory sits directly in the solution folder.
        /// </summary>
        public List<string> GetRoslynCachePaths()
        {
            return Directory.GetDirectories(Path.GetDirectoryName(_SolutionFilePath), ".vs", SearchOption.TopDirectoryOnly).ToList();
        }

        /// <summary>
        /// Always one entry, built without checking that the folder exists.
        /// </summary>
        public List<string> UnitTestResultPaths()
        {
            return new List<string> { Path.Combine(_SolutionFileDirectory, "TestResults") };
        }

        /// <summary>
        /// Empty string when no version row was matched.
        /// </summary>
        public string GetVisualStudioVersion()
        {
            return this._VisualStudioVersion;
        }

        /// <summary>
        /// Nothing to release: the file stream is already closed by the constructor's using block.
        /// </summary>
        public void Dispose()
        {
            
        }
        #endregion
    }
}
