/*
 * Immutable event payload reporting where a cleaning run stands: whether it was canceled, which
 * CleaningProgress stage is active, and the item position within that stage's worklist. Each value
 * is fixed by the constructor, since every setter is private.
 */
using System;
using SolutionCleaner.Business.Enumerables;

namespace SolutionCleaner.Business.EventArguments
{
    public class OnCleaningProcessStateUpdateEventArgument : EventArgs
    {
        #region Constructors
        /// <summary>
        /// Arguments map one-to-one onto the properties in the same order, and no check is made, so
        /// any counts, even negative ones, pass through unchanged.
        /// </summary>
        public OnCleaningProcessStateUpdateEventArgument(bool aCanceled, int aCurrentStepWorklistNumItems, int aCurrentStepWorklistCurrentItem, CleaningProgress aCleaningProgress)
        {
            this.Canceled = aCanceled;
            this.CurrentStepWorklistNumItems = aCurrentStepWorklistNumItems;
            this.CurrentStepWorklistCurrentItem = aCurrentStepWorklistCurrentItem;
            this.CleaningProgress = aCleaningProgress;
        }
        #endregion

        #region Properties
        public Boolean Canceled
        {
            get;
            private set;
        }

        /// <summary>
        /// Total items in the current stage's worklist, read together with
        /// CurrentStepWorklistCurrentItem to show progress.
        /// </summary>
        public Int32 CurrentStepWorklistNumItems
        {
            get;
            private set;
        }

        public Int32 CurrentStepWorklistCurrentItem
        {
            get;
            private set;
        }

        public CleaningProgress CleaningProgress
        {
            get;
            private set;
        }
        #endregion
    }
}
