using System;
using System.Collections.Generic;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    /// <summary>
    /// Carries the collected paths; with Canceled set the list may be incomplete.
    /// </summary>
    public class OnGetPathToDeleteListCompletedEventArguments : EventArgs
    {
        #region Constructors
        public OnGetPathToDeleteListCompletedEventArguments(bool aCanceled, List<String> aPathToDeleteList)
        {
            this.Canceled = aCanceled;
            this.PathToDeleteList = aPathToDeleteList;
        }
        #endregion

        #region Properties
        public Boolean Canceled
        {
            get;
            private set;
        }

        public List<String> PathToDeleteList
        {
            get;
            private set;
        }
        #endregion
    }
}
