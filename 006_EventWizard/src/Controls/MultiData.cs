/*
 * Concrete multi-value collection that builds its undo-aware backing list on first access and
 * checks how an item is shared across its entries. Its lazily created list is tied to the
 * CommandList made in the base constructor, so all list edits go through that shared undo history.
 */
using System;

using Ellevia.Components.WPF;


namespace EventWizard.Controls
    {
    public class MultiData : MultiDataBase
        {
        #region Sychution-Functions
        public MultiData()
            {

            }

        /// <summary>
        /// Clears the backing list's own undo history first, then the base command list, so neither
        /// keeps stale entries.
        /// </summary>
        public override void ClearUndoRedoCommandList()
            {
            InternalList.ClearUndoRedoCommandList();
            base.ClearUndoRedoCommandList();
            }
        #endregion

        protected UndoRedoObservableCollection<object> InternalList;
        protected override IUndoRedoObservableCollection InternalList_
            {
            get 
                {
                // Created on first read, which happens inside the base constructor after
                // CommandList is assigned, so the list shares that command list.
                InternalList = InternalList ?? new UndoRedoObservableCollection<object>(CommandList);
                return InternalList;
                }
            }

        

        /// <summary>
        /// Counts the non-null entries equal to Item when mixed values are allowed; for example, 2
        /// matches among 3 entries gives ContainsForDifferentEvents. An empty list gives
        /// ContainsForEachEvent, because 0 equals Count.
        /// </summary>
        public ContainsResult ContainsItem(object Item)
            {
            if (DifferentItemsAllowed)
                {
                int j = 0;
                foreach (object i in this)
                    {
                    if (i != null) j += i.Equals(Item) ? 1 : 0;
                    }

                if (j == Count)
                    {
                    return ContainsResult.ContainsForEachEvent;
                    }
                if (j > 0)
                    {
                    return ContainsResult.ContainsForDifferentEvents;
                    }
                else
                    {
                    return ContainsResult.NotContaining;
                    }
                }
            else
                {
                // With a single shared value only index 0 is compared, so this branch expects a
                // non-null item there.
                if(this[0].Equals(Item))
                    {
                    return ContainsResult.ContainsForEachEvent;
                    }
                else
                    {
                    return ContainsResult.NotContaining;
                    }
                }
            }

        }
    }
