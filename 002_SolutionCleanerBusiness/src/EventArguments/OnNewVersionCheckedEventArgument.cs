/*
 * Event payload for a version check: whether a newer version exists, its version text and a
 * download location, all set once in the constructor. Both strings are stored as given and are
 * neither parsed nor validated.
 */
using System;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    public class OnNewVersionCheckedEventArgument : EventArgs
    {
        #region Constructors
        public OnNewVersionCheckedEventArgument(bool aHasNewVersion, String aNewVersion, String aDownloadUrl)
        { 
            this.HasNewVersion = aHasNewVersion;
            this.NewVersion = aNewVersion;
            this.DownloadUrl = aDownloadUrl;
        }
        #endregion

        #region Properties

        public Boolean HasNewVersion
        {
            get;
            private set;
        }

        public String NewVersion
        {
            get;
            private set;
        }

        public String DownloadUrl
        {
            get;
            private set;
        }
        #endregion
    }
}
