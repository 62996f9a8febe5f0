/*
 * Fixed record of one project listed in a solution: its GUID, name, project file path and type.
 * ProjectFileReader opens the file at ProjectPath, uses its folder as the base for every path it
 * returns, and chooses its behaviour by ProjectType.
 */
using System;

using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business
{
    internal class Project
    {
        public Project(Guid aProjectGuid, string aProjectName, string aProjectPath, ProjectType aProjectType)
        {
            ProjectGuid = aProjectGuid;
            ProjectName = aProjectName;
            ProjectPath = aProjectPath;
            ProjectType = aProjectType;
        }

        public Guid ProjectGuid
        {
            get;
            private set;
        }

        public string ProjectName
        {
            get;
            private set;
        }

        public string ProjectPath
        {
            get;
            private set;
        }

        public ProjectType ProjectType
        {
            get;
            private set;
        }
    }
}
