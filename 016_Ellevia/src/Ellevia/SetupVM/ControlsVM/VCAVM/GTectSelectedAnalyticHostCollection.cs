/*
 * Presents the selected GTectAnalyticHost items as one IGTectAnalyticHost for a single editor to
 * bind to. Reads return a shared value, or nothing when the selection is empty or the items
 * differ. Writes go to the selected items and mark the setup changed through the manager passed to
 * the constructor.
 */
using System;
using System.ComponentModel;
using Ellevia.Components.WPF;
using System.Linq;
using Ellevia.GSharedUtilitiesNET;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    /// <summary>
    /// Supports the items selected by the user. 
    /// </summary>
    public class GTectSelectedAnalyticHostCollection : SelectedItemCollection<GTectAnalyticHost>, IGTectAnalyticHost, INotifyPropertyChanged
    {
        protected IGCoreObjectsManager _setupConnection;
        public GTectSelectedAnalyticHostCollection(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection)
        {
            _setupConnection = setupConnection;
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Every selection change also raises a change for Proxy, which returns the collection
            // itself, so bindings through Proxy re-read all properties.
            base.OnCollectionChanged(e);
            OnPropertyChanged(new PropertyChangedEventArgs("Proxy"));
        }

        public IGTectAnalyticHost Proxy => this;

        public string Hostname
        {
            get { return GetProperty(x => x.Hostname, (x, y) => x == y);
            }
            set
            {
                // Editable only with exactly one host selected and a different value; otherwise
                // the assignment is ignored and nothing is marked changed.
                if (this.Count() == 1 && this[0].Hostname != value)
                {
                    this[0].Hostname = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hostname"));
                    _setupConnection.SetSetupChanged(true);
                }
            }
        }

        public long? CheckInterval
        {
            get 
            {
                // Null for an empty selection or when hosts disagree. Example: intervals 30 and 30
                // give 30, while 30 and 60 give null.
                if (this.Count() == 0) {
                    return null;
                }
                var result = this[0].CheckInterval;
                return this.Any(x => x.CheckInterval != this[0].CheckInterval) ? null : result; 
            }
            set
            {
                // Applies to every selected host, then always notifies and marks the setup
                // changed, even when the value is unchanged.
                SetProperty(x => { x.CheckInterval = value; });
                OnPropertyChanged(new PropertyChangedEventArgs("CheckInterval"));
                _setupConnection.SetSetupChanged(true);      
            }
        }

        public GTectAnalyticHost SelectedItem
        {
            get
            {
                // Only a single selection yields an item; no selection or several give null.
                if (Count == 1)
                {
                    return this.First();
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
