using System;
using System.Collections.Generic;
/// <summary>
/// For Documentation of the Private Methods, see the NotifyPropertyChangedBase Class.
/// </summary>


using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Implements Undo Possibility in Setting Property
    /// </summary>
    public partial class NotifyPropertyChangedBaseUndoRedo : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Indicates if it should be added to Undo
        /// </summary>
        public enum AddToUndo
        {
            /// <summary>
            /// Property not Added to Undo
            /// </summary>
            DontAdd,
            /// <summary>
            /// Property is added to Undo
            /// </summary>
            Add,
            /// <summary>
            /// Property is only Added if previous property is different!
            /// </summary>
            AddOnlyIfPreviousDifferent,
            /// <summary>
            /// Add to Undo but old Undo with Value is removed
            /// </summary>
            AddAndRemovePreviousIfSame,
            /// <summary>
            /// Add to Undo but old Undo with Value is removed and new value is changed also to old undo value
            /// </summary>
            AddRemovePreviousIfSameAndUsePreviousValue
        };
        /// <summary>
        /// Set while an entry is being recorded, so a nested SetProperty on this instance does not
        /// record another.
        /// </summary>
        private bool recursion = false;
        private UndoRedoCommandList undoRedoCommandList;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="undoRedoCommandList">Command List that stores Undo/Redo Commands.</param>
        public NotifyPropertyChangedBaseUndoRedo(UndoRedoCommandList undoRedoCommandList)
        {
            // The list may be null; SetProperty then records nothing.
            this.undoRedoCommandList = undoRedoCommandList;
        }
        /// <summary>
        /// Helper to Call Generic SetProperty Method
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        public void SetPropertyUndoRedo<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            SetProperty(ref field, value, AddToUndo.Add, name);
        }
        /// <summary>
        /// Helper Method to Set Property with Addto Undo.AddOnlyIfPreviousDifferent
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        public void SetPropertyUndoRedoIfPreviousDifferent<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddOnlyIfPreviousDifferent, name);
        }
        /// <summary>
        /// SetPropertyUndoRedo but Removes the last Undo if Command types are the same
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        public void SetPropertyUndoRedoRemovePreviousIfSame<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddAndRemovePreviousIfSame, name);
        }
        /// <summary>
        /// SetPropertyUndoRedoRemovePreviousIfSame but also reuse the previous Value of Undo List if Command types are the same
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        public void SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            SetProperty(ref field, value, AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue, name);
        }
        /// <summary>
        /// Helper Method to Set Property without adding undo
        /// </summary>
        /// <typeparam name="T">Property Type</typeparam>
        /// <param name="field">Current property field in derived class</param>
        /// <param name="value">New Value of the Property</param>
        /// <param name="name">CallerMemberName -> Filled from CallerMember (Be carefull, CallerMember also works in Base Class)</param>
        public void SetPropertyWithoutUndo<T>(ref T field, T value, [CallerMemberName]string name = "")
        {
            SetProperty(ref field, value, AddToUndo.DontAdd, name);
        }


        /// <summary>
        /// Sets Property in Class that is derives from NotifiyPropertyChangeBaseUndoRedo
        /// Documentation see NotifyPropertyChggedBase Class
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        protected bool SetProperty<T>(ref T field, T value, AddToUndo addToUndo = AddToUndo.Add, [CallerMemberName]string name = "")
        {
            // Sets the field. When the value changed, a handler saw it and recording is allowed,
            // the old value is stored as an undo entry according to addToUndo.
            try
            {
                // The old value must be captured before InternalSetProperty overwrites the field.
                T oldValueField = field;
                bool result = InternalSetProperty(ref field, value, name);
                if (result && (recursion == false) && (addToUndo != AddToUndo.DontAdd))
                {
                    recursion = true;
                    // Null when the list is missing or RecursionBlock is set, for instance while
                    // an undo or redo executes. The change is then applied but not recorded.
                    List<IUndoRedoCommand> undoList = undoRedoCommandList?.ListUndo;
                    if (undoList != null)
                    {
                        //Prevent Indirect Object Changes through Undo Property Change
                        undoRedoCommandList.RecursionBlock = true;
                        try
                        {
                            // The entry holds the old value and this instance as both notifier and
                            // target, keyed by the caller member name. Undo writes back through
                            // TypeDescriptor, so the name must be a public property of this
                            // object.
                            UndoRedoProperty<T> propertyToUndo = new UndoRedoProperty<T>(oldValueField, this, this, name);
                            switch (addToUndo)
                            {
                                case AddToUndo.Add:
                                    undoList.Add(propertyToUndo);
                                    break;
                                case AddToUndo.AddOnlyIfPreviousDifferent:
                                    // With OnlySameTypeButDifferentValue only the value type is
                                    // compared. The change is therefore skipped whenever the last
                                    // entry is any property change of the same T, on any object or
                                    // property. Example: two int properties set in a row record
                                    // only the first.
                                    if ((undoList.Count() == 0) || (undoList[undoList.Count() - 1].Compare(propertyToUndo, UndoRedoCompare.OnlySameTypeButDifferentValue) != UndoRedoType.SameType))
                                    {
                                        undoList.Add(propertyToUndo);
                                    };
                                    break;
                                case AddToUndo.AddAndRemovePreviousIfSame:
                                case AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue:
                                    if (undoList.Count() > 0)
                                    {
                                        // Here the object and the property name must match as
                                        // well.
                                        if (undoList[undoList.Count() - 1].Compare(propertyToUndo, UndoRedoCompare.SameObjectButDifferentValue) == UndoRedoType.SameType)
                                        {
                                            if (addToUndo == AddToUndo.AddRemovePreviousIfSameAndUsePreviousValue)
                                            {
                                                // Keeps the older value, so a single undo returns to
                                                // the value before the whole series. Example: 1 to 2
                                                // to 3 leaves one entry holding 1 in this mode;
                                                // AddAndRemovePreviousIfSame would leave 2.
                                                propertyToUndo.CopyPropertyFrom(undoList[undoList.Count() - 1]);
                                            }
                                            //Remove the last undo because new one has the sam property value
                                            undoList.RemoveAt(undoList.Count() - 1);
                                        }
                                    }
                                    undoList.Add(propertyToUndo);
                                    break;
                                default:
                                    //should never happend
                                    undoList.Add(propertyToUndo);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            //Swallow, should never happen
                        }
                        //Prevent Indirect Object Changes through Undo Property Change
                        undoRedoCommandList.RecursionBlock = false;
                    }
                    // Reset on the normal path; the outer catch path resets it below.
                    recursion = false;
                }


                return result;
            }
            catch (Exception)
            {
                //Swallow, should never happen
            }
            // Reached only when an exception escaped. The field may already hold the new value,
            // but the result reports false.
            recursion = false;
            return false;
        }

        /// <summary>
        /// Combines the last Undo Entries within a Multiple Command
        /// </summary>
        /// <param name="count">How many Undos will be combined</param>
        public void CombineLastUndoEntries(int count = 2)
        {

            // Replaces the last count entries with one entry that runs them newest first, as
            // single undo steps would. Fewer entries than count, or a blocked list, leaves the list
            // unchanged.
            List<IUndoRedoCommand> undoList = undoRedoCommandList?.ListUndo;
            if (undoList != null)
            {

                if (undoList.Count >= count)
                {
                    int oldCount = undoList.Count();
                    MultipleUndoRedoCommands combinedCommands = new MultipleUndoRedoCommands();
                    for (int i = oldCount - count; i < oldCount; i++)
                    {
                        combinedCommands.Add(undoList[i]);
                    }
                    undoList.RemoveRange(oldCount - count, count);
                    undoList.Add(combinedCommands);
                }
            }

        }

        /// <summary>
        /// Performs a new undo movement.
        /// It MUST be checked, that all changed data within the undo list are matching again!
        /// </summary>
        /// <param name="newUndoList">The new Undo-List to add.</param>
        public void SetNewUndoRedoList(UndoRedoCommandList newUndoList)
        {
            // Later changes are recorded into the new list. Entries already in the old list still
            // target this object.
            undoRedoCommandList = newUndoList;
        }
        /// <summary>
        /// Returns the instance of the current undo/redo-list. You can check, if the list is the same as you expeced from your source object.
        /// </summary>
        /// <returns>The actual current undo list.</returns>
        public UndoRedoCommandList GetCurrent()
        {
            return undoRedoCommandList;
        }
    }
}
