/*
 * Event payload for the end of the step that finds solution files: a cancel flag, the list of
 * solution paths found, and any exception that stopped the step. No value is checked against the
 * others when it is built.
 */
using System;
using System.Collections.Generic;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    public class OnGetSolutionsCompletedEventArguments : EventArgs
    {
        #region Constructors
        public OnGetSolutionsCompletedEventArguments(bool aCanceled, List<String> aSolutionPathList, Exception aError)
        {
            this.Canceled = aCanceled;
            // Keeps the caller's list by reference; null is accepted as given.
            this.SolutionPathList = aSolutionPathList;
            this.Error = aError;
        }
        #endregion

        #region Properties
        public Boolean Canceled
        {
            get;
            private set;
        }

        public List<String> SolutionPathList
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
