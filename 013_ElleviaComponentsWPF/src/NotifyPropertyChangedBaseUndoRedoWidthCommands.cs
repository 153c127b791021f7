/*
 * Adds lazily created undo and redo commands on top of the undo-redo base class, so views can bind
 * buttons or key gestures to them.
 */
using GLibNET.WPF;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
  public class NotifyPropertyChangedBaseUndoRedoWidthCommands : NotifyPropertyChangedBaseUndoRedo
  {
    public NotifyPropertyChangedBaseUndoRedoWidthCommands(UndoRedoCommandList undoRedoCommandList)
      : base(undoRedoCommandList)
    { }

    protected ICommand _UndoCommand = null;
    protected ICommand _RedoCommand = null;

    public ICommand UndoCommand
    {
      get
      {
        // Each command is created on first access and cached. Its can-execute check returns true
        // in every case, so bound controls stay enabled.
        return this._UndoCommand ?? (this._UndoCommand = new RelayCommand(o =>
        {
          this.GetCurrent().ExecuteAndRemoveLastUndo();
        }, o => { return true; }));
      }
    }
    public ICommand RedoCommand
    {
      get
      {
        return this._RedoCommand ?? (this._RedoCommand = new RelayCommand(o =>
        {
          this.GetCurrent().ExecuteAndRemoveLastRedo();
        }, o => { return true; }));
      }
    }
  }
}
