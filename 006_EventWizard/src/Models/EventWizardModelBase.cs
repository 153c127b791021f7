/*
 * Serves as the base for wizard page models. Property changes raised through the undo/redo-aware
 * base are turned into the Changed event, and derived models call Change for edits the base does
 * not report. GetEventSettings returns one event's settings for that page.
 */
using Ellevia.Components.WPF;
using System;
using System.ComponentModel;

namespace EventWizard.Models
{
  public abstract class EventWizardModelBase<T> : NotifyPropertyChangedBaseUndoRedoWidthCommands, IMultiItemProperty<T>
  {
    public abstract T GetEventSettings(int EventIndex);

    internal EventWizardModelBase(Ellevia.Components.WPF.UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    {
      // Every property change reported by the base class is forwarded as Changed.
      base.PropertyChanged += OnPropertyChanged;
    }

    private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      Change();
    }

    protected virtual void Change()
    {
      if (Changed != null)
      {
        Changed(this, EventArgs.Empty);
      }
    }

    public event EventHandler Changed;
  }
}
