/*
 * Event payload raised when the delete step ends, carrying the cancel flag and the items that were
 * not handled, both set once in the constructor.
 */
using System;
using System.Collections.Generic;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    public class OnDeleteFilesCompletedEventArguments : EventArgs
    {
        #region Constructors
        public OnDeleteFilesCompletedEventArguments(bool aCanceled, List<UnhandeledItem> aUnhandeledItemList)
        {
            this.Canceled = aCanceled;
            // Stores the caller's list itself, not a copy, and accepts null without complaint.
            this.UnhandeledItemList = aUnhandeledItemList;
        }
        #endregion

        #region Properties
        public Boolean Canceled
        {
            get;
            private set;
        }

        public List<UnhandeledItem> UnhandeledItemList
        {
            get;
            private set;
        }
        #endregion
    }
}
