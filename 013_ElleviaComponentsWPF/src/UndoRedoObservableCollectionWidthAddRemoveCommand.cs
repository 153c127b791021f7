/*
 * Extends an undo/redo-aware observable collection with lazily created add and remove commands for
 * binding. Adding is delegated to the abstract Add, which each subclass defines. Removal takes
 * either the command parameter or, when that is null, the items in the selection collection passed
 * to the constructor, and removes each one through the base class.
 */
using GLibNET.WPF;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;

    public abstract class UndoRedoObservableCollectionWidthAddRemoveCommand<TListType, TAddParameterType> : UndoRedoObservableCollection<TListType>
        where TListType : class
        where TAddParameterType : class
    {
        protected RelayCommand<TAddParameterType> AddItem;
        protected RelayCommand<TListType> _RemoveItem;
        protected UndoRedoCommandList UndoRedoCommandList;
        protected ObservableCollection<TListType> _selectedItems;

        public abstract void Add(TAddParameterType x);


        public UndoRedoObservableCollectionWidthAddRemoveCommand(UndoRedoCommandList undoRedoCommandList,
        ObservableCollection<TListType> selectedItems) : base(undoRedoCommandList)
        {
            UndoRedoCommandList = undoRedoCommandList;
            _selectedItems = selectedItems;
        }

        /// <summary>
        /// Created on first read and then cached in AddItem, so every binding gets the same command
        /// instance; its CanExecute always returns true.
        /// </summary>
        public ICommand AddItemCommand => this.AddItem = this.AddItem ?? new RelayCommand<TAddParameterType>((TAddParameterType x) =>
        {
            this.Add(x);
        }, (TAddParameterType x) =>
        {
            return true;
        });

        public ICommand DeleteCommand => RemoveItemCommand;

        /// <summary>
        /// With a null parameter the current selection is copied with ToList before removing, so
        /// the loop does not enumerate the selection collection itself while removals run;
        /// CanExecute is false when there is neither a parameter nor a selected item.
        /// </summary>
        public ICommand RemoveItemCommand => _RemoveItem = _RemoveItem ?? new RelayCommand<TListType>((TListType x) =>
        {
            List<TListType> selectedObjectList;
            if (x == null)
            {
                selectedObjectList = _selectedItems.ToList<TListType>();
            }
            else
            {
                selectedObjectList = new List<TListType>();
                selectedObjectList.Add(x);
            }
            RemoveObjects(selectedObjectList);
        }, (TListType x) =>
        {
            return x != null || (this._selectedItems != null && _selectedItems.Any<TListType>());
        });

        protected void RemoveObjects(List<TListType> selectedObjectList)
        {
            foreach (TListType selectedObjectTemp in selectedObjectList)
            {
                base.Remove(selectedObjectTemp);
            }
        }


    }


}
