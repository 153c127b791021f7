/*
 * Base for wizard models: every PropertyChanged the model raises is turned into a Changed event
 * through the overridable Change method. Subclasses supply GetEventSettings to produce one event's
 * settings by index.
 */
using System;
using Ellevia.Components.WPF;

namespace EventWizard.Models
{
    public abstract class EventWizardModelBase<T> : NotifyPropertyChangedBaseUndoRedoWidthCommands, IMultiItemProperty<T>
    {
        public abstract T GetEventSettings(int EventIndex);

        public event EventHandler Changed;

        internal EventWizardModelBase(UndoRedoCommandList UndoRedoCommandList)
            : base(UndoRedoCommandList)
        {

            PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
    }
}
