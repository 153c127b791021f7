/*
 * Acts as one editable proxy for all currently selected failover media channels. It keeps its own
 * algorithm list and metadata object, which are not tied to any registry node. Reading Algorithm
 * or MetaData refills them from the selected channels through GetProperty. Editing them pushes the
 * values to the selected channels through SetProperty, where each channel's change handlers write
 * them to its registry node. Bindings re-read these values because every selection change raises a
 * "Proxy" notification.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverSelectedMediaChannelCollection : SelectedItemCollection<GTectFailoverMediaChannel>, IGTectFailoverMediaChannel
   {
        
        protected List<GTectFailoverAlgorithm> _Algorithm;
        protected GTectAnalyticHost _analyticHost = null;
        protected VCAMetaData _metaData;
        protected IGCoreObjectsManager _setupConnection;

        public GTectFailoverSelectedMediaChannelCollection(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection)
        {
            // Creates one template entry per algorithm type, with no setup connection and
            // disabled, until the Algorithm getter fills them in.
            _Algorithm = Enum.GetValues(typeof(GTectFailoverAlgorithmTypes)).Cast<GTectFailoverAlgorithmTypes>().Select(x => new GTectFailoverAlgorithm(null, null, x, false)).ToList();
            _metaData = new VCAMetaData(null, null, false);
            _setupConnection = setupConnection;
        }

        private void MetaDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copies both proxy values onto each selected channel's own metadata, whose change
            // handler writes them to that channel's registry node.
            SetProperty(x =>
            {
                x.MetaData.IsEnabled = _metaData.IsEnabled;
                x.MetaData.Depth = _metaData.Depth;
            });
            _setupConnection.SetSetupChanged(true);
        }

        private void AlgorithmChanged(object sender, PropertyChangedEventArgs e)
        {
            SetProperty(x =>
            {
                foreach (GTectFailoverAlgorithm Algorithm in _Algorithm)
                {
                    // Entries are matched by Type, so each channel's algorithm of the same type
                    // takes the proxy's enable flag.
                    x.Algorithm.FirstOrDefault(y => y.Type == Algorithm.Type).IsEnabled = Algorithm.IsEnabled;
                }
            });
            _setupConnection.SetSetupChanged(true);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // Proxy returns this object, so raising its change makes bindings on Proxy re-read
            // Algorithm, MetaData and AnalyticHost for the new selection.
            OnPropertyChanged(new PropertyChangedEventArgs("Proxy"));
        }


        #region Properties

        public IGTectFailoverMediaChannel Proxy { get { return this; } }

        public IEnumerable<GTectFailoverAlgorithm> Algorithm
        {
            get
            {
                foreach(GTectFailoverAlgorithm Algorithm in _Algorithm) {
                    // The handler is detached while the proxy value is refreshed. Otherwise the
                    // assignment would fire AlgorithmChanged and push the refreshed value back to
                    // every selected channel.
                    Algorithm.PropertyChanged -= AlgorithmChanged;
                    // The comparer treats two algorithms as equal when their IsEnabled values
                    // match. A null result sets the proxy flag to null.
                    var RetrunValue = GetProperty(x => x.Algorithm.FirstOrDefault(y => y.Type == Algorithm.Type), (x, y) => { return x.IsEnabled == y.IsEnabled; });
                    if (RetrunValue != null)
                    {
                        
                        Algorithm.IsEnabled = RetrunValue.IsEnabled;
                    }
                    else
                    {
                        Algorithm.IsEnabled = null;
                    }
                    Algorithm.PropertyChanged += AlgorithmChanged;
                }
                
                return _Algorithm;
            }
        }

        public GTectAnalyticHost AnalyticHost
        {
            get
            {
                return GetProperty(x => x.AnalyticHost);
            }
            set
            {
                // Each selected channel's own AnalyticHost setter writes the registry link. The
                // notification and the setup-changed flag below are raised even when a channel's
                // setter skips the write.
                SetProperty(x => x.AnalyticHost = value);
                OnPropertyChanged(new PropertyChangedEventArgs("AnalyticHost"));
                _setupConnection.SetSetupChanged(true);
            }
        }

        public VCAMetaData MetaData
        {
            get
            {
                _metaData.PropertyChanged -= MetaDataChanged;
                // Two metadata objects compare as equal only when both IsEnabled and Depth match.
                // A null result clears both proxy values to null.
                var RetrunValue = GetProperty(i => i.MetaData, (x, y) => { return x.IsEnabled == y.IsEnabled && x.Depth == y.Depth; });
                if (RetrunValue != null)
                {
                    _metaData.IsEnabled = RetrunValue.IsEnabled;
                    _metaData.Depth = RetrunValue.Depth;
                }
                else
                {
                    _metaData.IsEnabled = null;
                    _metaData.Depth = null;
                }
                _metaData.PropertyChanged += MetaDataChanged;
                return _metaData;
            }
        }

        #endregion
    }
}
