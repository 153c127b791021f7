/*
 * Holds the media channels shown in the LPR setup and reacts when one is selected: it starts the
 * viewer on that channel, resets the region of interest through a registered callback, and updates
 * the shared parameter and results view models reached via GTectLPRVM. setPLCCallback with true
 * creates a PLC handle that pushes subscribed actions. Those actions arrive in
 * currentPLCHandle_PLCCallback, become ElleviaAction objects and are routed by action code to the
 * results view model as recognitions. Calling setPLCCallback with false detaches and disposes the
 * handle. List and visibility changes are announced through INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using ConnectionHandler;

using System.Windows.Controls;
using System.Windows;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Video;
using System.Runtime.CompilerServices;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Json;
using ALVEZO.Ellevia.Actions.VCA;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    public class ConnectionVM : INotifyPropertyChanged
    {
        #region Variables

        public ConnectionObject SelectedConnection;
        private ANPRMediaChannel _currentlySelectedMediaChannel;
        private ObservableCollection<ANPRMediaChannel> _mediaChannelList;//Anzeigende MediaChannels
        private Visibility _mediaChannelListVisibility;

        /// <summary>
        /// Set only through registerRoiResetCallback; while it is null, a selection change skips
        /// the ROI reset.
        /// </summary>
        private delegateRoiReset RoiReset;
        public delegate void OnNewActionReceivedHandler(ElleviaAction action);
        public event OnNewActionReceivedHandler OnNewActionReceived;

        

        private ElleviaPLCWrapper currentPLCHandle;

        #endregion

        #region Constructors

        public ConnectionVM()
        {
            _mediaChannelList = new ObservableCollection<ANPRMediaChannel>();
            // Subscribing a handler keeps OnNewActionReceived non-null, and RaiseNewActionReceived
            // checks exactly that before routing anything; without this line every received action
            // would be dropped.
            OnNewActionReceived += new OnNewActionReceivedHandler(RaiseNewActionReceived);
        }
        #endregion

        #region Properties

        #region Public Properties

        public ANPRMediaChannel CurrentlySelectedMediaChannel
        {
            get { return _currentlySelectedMediaChannel; }
            set
            {
                // Reassigning the same channel does nothing, so the viewer, ROI and results are
                // not refreshed for it.
                if (value != _currentlySelectedMediaChannel)
                {
                    _currentlySelectedMediaChannel = value;
                    if (_currentlySelectedMediaChannel != null)
                    {
                        PlayMediaChannel(_currentlySelectedMediaChannel);
                        // Converts the channel's four ROI values to float and passes them to the
                        // callback in the order left, top, right, bottom, but only when a callback
                        // is registered.
                        if (RoiReset != null) RoiReset(new RectangleF(Convert.ToSingle(_currentlySelectedMediaChannel.RoiLeft), Convert.ToSingle(_currentlySelectedMediaChannel.RoiTop), Convert.ToSingle(_currentlySelectedMediaChannel.RoiRight), Convert.ToSingle(_currentlySelectedMediaChannel.RoiBottom)));
                        GTectLPRVM.ParameterVM.ParameterVisibility = Visibility.Visible;
                        GTectLPRVM.ResultsVM.ResultListVisibility = Visibility.Visible;
                        GTectLPRVM.ParameterVM.UpdateUI(_currentlySelectedMediaChannel);
                        // The filtered result list is rebuilt only when results are filtered by
                        // channel; otherwise the full list stays as it is.
                        if (GTectLPRVM.ResultsVM.FilterChannel) GTectLPRVM.ResultsVM.SetFilteredList();
                        GTectLPRVM.ResultsVM.SetCurrentRecognitionValues(_currentlySelectedMediaChannel);
                    }
                    else
                    {
                        GTectLPRVM.ParameterVM.ParameterVisibility = Visibility.Collapsed;
                        GTectLPRVM.ResultsVM.ResultListVisibility = Visibility.Collapsed;
                        // With no channel selected, a channel-filtered view gets an empty
                        // collection instead of a rebuilt one.
                        if (GTectLPRVM.ResultsVM.FilterChannel) GTectLPRVM.ResultsVM.FilteredList = new ObservableCollection<ANPRResult>();
                    }
                }
            }
        }


        /// <summary>
        /// Anzeigende MediaChannels
        /// </summary>
        public ObservableCollection<ANPRMediaChannel> MediaChannelList
        {
            get
            {
                return _mediaChannelList;
            }

            set
            {
                // Compares references, so assigning the same collection instance raises no
                // notification.
                if (value != _mediaChannelList)
                {
                    _mediaChannelList = value;
                    OnPropertyChanged("MediaChannelList");
                }
            }
        }

        public Visibility MediaChannelListVisibility
        {
            get { return _mediaChannelListVisibility; }
            set
            {
                if (value != _mediaChannelListVisibility)
                {
                    _mediaChannelListVisibility = value;
                    OnPropertyChanged("MediaChannelListVisibility");
                }
            }

        }
        #endregion


        #endregion

        /// <summary>
        /// Keeps a single callback; a later registration replaces the earlier one.
        /// </summary>
        public void registerRoiResetCallback(delegateRoiReset method)
        {
            RoiReset = method;
        }

        /// <summary>
        /// Playingrecord des Channel
        /// </summary>
        /// <param name="current"></param>
        private void PlayMediaChannel(ANPRMediaChannel current)
        {
            if (current != null)
            {
                GTectLPRVM.ViewerVM.ViewerVisibility = Visibility.Visible;
                // The viewer is pointed at the channel's MappedID.
                GTectLPRVM.ViewerVM.MediaChannelID = current.MappedID;
            }
        }

        /// <summary>
        /// With true, this creates a handle, attaches the handler, opens the push channel and
        /// subscribes to the two action codes that RaiseNewActionReceived knows. With false, it
        /// tears down an existing handle.
        /// </summary>
        public void setPLCCallback(ElleviaServer server, bool createOrDestroy = true)
        {
            if (createOrDestroy)
            {
                currentPLCHandle = server.CreatePLC();

                // The handler is attached before the push channel opens, so it is already in place
                // when notifications start.
                currentPLCHandle.PLCCallback += currentPLCHandle_PLCCallback;
                currentPLCHandle.OpenPushCallback();

                currentPLCHandle.SubscribeActions(new int[] { 0x0557, 0x086c });
            }
            else
            {
                if (currentPLCHandle != null)
                {
                    // Any exception during teardown is swallowed, so detaching never throws to the
                    // caller.
                    try
                    {
                        currentPLCHandle.PLCCallback -= currentPLCHandle_PLCCallback;
                        currentPLCHandle.CloseCallback();
                        currentPLCHandle.Dispose();
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// PLC Notification callback. Retrieves the notifications for the actions that we subscribed before.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void currentPLCHandle_PLCCallback(object sender, PLCCallbackEventArgs e)
        {


            // Only Action notifications are processed; server-closed, connection-lost and event
            // notifications are ignored.
            switch (e.PlcNotification.GetNotificationType())
            {
                case ElleviaPlcNotificationType.Action:
                    // A failure while building or routing one action is swallowed, so later
                    // notifications are still handled.
                    try
                    {
                        var action = ElleviaAction.Create(e.PlcNotification.GetAction());

                        RaiseNewActionReceived(action);
                    }
                    catch (Exception) { }
                    break;
                case ElleviaPlcNotificationType.ServerClosed:
                    break;
                case ElleviaPlcNotificationType.ConnectionLost:
                    break;
                case ElleviaPlcNotificationType.Event:
                    break;
                default:
                    break;
            }
        }

        private void RaiseNewActionReceived(ElleviaAction action)
        {
            if (OnNewActionReceived != null)
            {
                // Code 0x0557 becomes an NPRRecognition and 0x086c an LPRRecognition, each passed
                // to the results view model with a null sender; any other code is ignored.
                if ((int)action.ActionCode == 0x0557)
                    GTectLPRVM.ResultsVM.OnRecognitionReceived(null, new NPRRecognition(action.Action));
                else if ((int)action.ActionCode == 0x086c)
                    GTectLPRVM.ResultsVM.OnRecognitionReceived(null, new LPRRecognition(action.Action));
            }
        }


        #region INotifyPropertyChangedStuff
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is given; the setters
        /// here pass it explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Signature of the callback that receives the selected channel's ROI as four float values.
        /// </summary>
        public delegate void delegateRoiReset(RectangleF rect);

        #endregion

    }

}
