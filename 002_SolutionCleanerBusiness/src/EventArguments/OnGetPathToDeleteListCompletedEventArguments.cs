/*
 * Event payload for the end of the step that gathers paths to delete: a cancel flag, the gathered
 * list, and any exception that stopped the step. The constructor accepts any combination, so the
 * three values are not checked against each other.
 */
using System;
using System.Collections.Generic;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    public class OnGetPathToDeleteListCompletedEventArguments : EventArgs
    {
        #region Constructors
        public OnGetPathToDeleteListCompletedEventArguments(bool aCanceled, List<String> aPathToDeleteList, Exception aError)
        {
            this.Canceled = aCanceled;
            // Stores the caller's list itself rather than a copy, so later changes by the sender
            // show through to handlers.
            this.PathToDeleteList = aPathToDeleteList;
            this.Error = aError;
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

        /// <summary>
        /// The exception that ended the step, or null when it ended normally or was canceled.
        /// </summary>
        public Exception Error
        {
            get;
            private set;
        }
        #endregion
    }
}
