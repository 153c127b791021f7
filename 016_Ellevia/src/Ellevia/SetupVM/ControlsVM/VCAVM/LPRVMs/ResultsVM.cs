/*
 * Collects plate readings and feeds them to the LPR view models. Each reading with a channel
 * arrives in one of two OnRecognitionReceived overloads, which copy its fields into the Result
 * group of properties. When the reading's channel name matches the media channel selected in
 * GTectLPRVM.ConnectionChannelVM, it is also pushed to ParameterVM, to the Current properties and
 * to ViewerVM for the drawn detection frame and direction arrow. The reading is then queued on the
 * UI dispatcher and appended to ResultList. While FilterChannel is on, FilteredList holds copies
 * of the entries for the selected channel. Both lists are trimmed at the front so they stay near
 * 101 entries.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    public class ResultsVM : INotifyPropertyChanged
    {
        #region Members
        // for displaying the List of the current Results
        private Visibility _resultListVisibility;
        /// <summary>
        /// Created in the constructor. The queued dispatcher lambdas call Count on it without a
        /// null check, so a replacement set through ResultList must not be null.
        /// </summary>
        private ObservableCollection<ANPRResult> _resultList;
        // the normal Result List
        private string _result;
        /// <summary>
        /// Confidence, Direction and SymbolHeight hold the numeric parameters of the last reading.
        /// When the reading does not carry them they are 0, -1 and 0.
        /// </summary>
        private double _confidence;
        private int _direction;

        private Rect _detectionRect;
        private string _country;
        private string _channel;
        private int _symbolHeight;

        /// <summary>
        /// Text copies of the last reading for the selected channel, or empty strings after
        /// SetCurrentRecognitionValues finds a different channel; the numbers are stored as strings
        /// made by Convert.ToString.
        /// </summary>
        private string _currentResult;
        private string _currentConfidence;
        private string _currentCountry;
        private string _currentChannel;
        private string _currentSymbolHeight;

        // the filtered channel result list
        private ObservableCollection<ANPRResult> _filteredList;
        // the width of the angled table
        private double _tableWidth;
        // checkbox is checked or not
        private bool _filterChannel;
        #endregion
        #region Con-/ Destructors
        /// <summary>
        /// Subscribes its own handler to RecognitionReceived, so the null check at the start of
        /// each handler passes while that subscription stands. FilteredList is not created here;
        /// the dispatcher lambdas create it on first use.
        /// </summary>
        public ResultsVM()
        {
            RecognitionReceived += OnRecognitionReceived;

            _resultList = new ObservableCollection<ANPRResult>();
        }
        #endregion
        #region Properties
        #region Results List
        public Visibility ResultListVisibility
        {
            get { return _resultListVisibility; }
            set
            {
                _resultListVisibility = value;
                OnPropertyChanged("ResultListVisibility");
            }
        }
        public ObservableCollection<ANPRResult> ResultList
        {
            get { return _resultList; }
            set
            {
                _resultList = value;
                OnPropertyChanged("ResultList");
            }
        }
        #endregion
        #region Selected ResultItem
        /// <summary>
        /// Result, Country and Channel are overwritten by every reading that has a channel,
        /// whichever channel it comes from; SetCurrentRecognitionValues reads them later.
        /// </summary>
        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }
        public double Confidence
        {
            get { return _confidence; }
            set
            {
                _confidence = value;
                OnPropertyChanged("Confidence");
            }
        }
        public int Direction
        {
            get { return _direction; }
            set
            {
                _direction = value;
                OnPropertyChanged("Direction");
            }
        }
        public System.Windows.Rect DetectionRect
        {
            get { return _detectionRect; }
            set
            {
                _detectionRect = value;
                OnPropertyChanged("DetectionRect");
            }
        }
        public string Country
        {
            get { return _country; }
            set
            {
                _country = value;
                OnPropertyChanged("Country");
            }
        }
        public string Channel
        {
            get { return _channel; }
            set
            {
                _channel = value;
                OnPropertyChanged("Channel");
            }
        }
        /// <summary>
        /// Unlike the other setters, this one raises PropertyChanged only when the value differs.
        /// </summary>
        public int SymbolHeight
        {
            get { return _symbolHeight; }
            set
            {
                if (_symbolHeight != value)
                {
                    _symbolHeight = value;
                    OnPropertyChanged("SymbolHeight");
                }

            }
        }
        #endregion

        #region Properties for the CURRENT Detection Data
        public string CurrentResult
        {
            get { return _currentResult; }
            set
            {
                _currentResult = value;
                OnPropertyChanged("CurrentResult");
            }
        }
        public string CurrentConfidence
        {
            get { return _currentConfidence; }
            set
            {
                _currentConfidence = value;
                OnPropertyChanged("CurrentConfidence");
            }
        }
        public string CurrentCountry
        {
            get { return _currentCountry; }
            set
            {
                _currentCountry = value;
                OnPropertyChanged("CurrentCountry");
            }
        }
        public string CurrentChannel
        {
            get { return _currentChannel; }
            set
            {
                _currentChannel = value;
                OnPropertyChanged("CurrentChannel");
            }
        }
        public string CurrentSymbolHeight
        {
            get { return _currentSymbolHeight; }
            set
            {
                _currentSymbolHeight = value;
                OnPropertyChanged("CurrentSymbolHeight");
            }
        }
        #endregion

        #region FilteredResultsWithoutBindings
        /// <summary>
        /// Null until the first queued reading or SetFilteredList creates it.
        /// </summary>
        public ObservableCollection<ANPRResult> FilteredList
        {
            get { return _filteredList; }
            set
            {
                _filteredList = value;
                OnPropertyChanged("FilteredList");
            }
        }
        public double TableWidth
        {
            get { return _tableWidth; }
            set
            {
                _tableWidth = value;
                OnPropertyChanged("TableWidth");
            }
        }
        /// <summary>
        /// Setting true rebuilds FilteredList from ResultList at once; setting false leaves the
        /// list as it is.
        /// </summary>
        public bool FilterChannel
        {
            get { return _filterChannel; }
            set
            {
                _filterChannel = value;
                OnPropertyChanged("FilterChannel");

                #region FilterStuff
                if (_filterChannel)
                {
                    SetFilteredList();
                }
                #endregion
            }
        }
        #endregion
        #endregion
        #region Methods

        #region EventHandler
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Filter

        /// <summary>
        /// Sets the new Channel for the Filter if the MediaChannel is selected.
        /// </summary>
        public void SetFilteredList()
        {
            // Builds a fresh collection on each call, so bindings receive the new instance through
            // the FilteredList setter's notification. If ResultList or the selected channel is
            // null, the list stays empty.
            FilteredList = new ObservableCollection<ANPRResult>();
            if (ResultList != null && GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
            {
                foreach (ANPRResult item in ResultList)
                {
                    // Matches by channel name only. A reading stored with an empty Channel
                    // therefore matches only a channel whose name is empty.
                    if (item.Channel == GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.MediaChannelName)
                    {

                        // Trimming before each add keeps at most 101 entries. At 100 nothing is
                        // removed and the add makes 101; at 101 the oldest is removed and the add
                        // makes 101 again. ResultList is walked oldest first, so the entries kept
                        // are the most recent matches.
                        if (FilteredList.Count > 100)
                        {
                            FilteredList.RemoveAt(0);
                        }
                        // Each match is copied into a new ANPRResult, so FilteredList shares no
                        // instances with ResultList.
                        ANPRResult filteredResult = new ANPRResult(item.RecognizedNumberPlate, item.Channel, item.Confidence, item.SymbolHeight, item.RecognizedCountry, item.TimeStamp);
                        FilteredList.Add(filteredResult);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the LPRParameterViewModel(to show at LPRParameter the selected Data)
        /// </summary>
        /// <param name="currentChannel"></param>
        public void SetCurrentRecognitionValues(ANPRMediaChannel currentChannel)
        {
            // Nothing happens while no reading has set Channel. Otherwise the last reading's
            // values go to ParameterVM and the Current properties when its channel name equals the
            // selected media channel's name. When the names differ, both are blanked, so values
            // from another channel are cleared.
            if (Channel != null)
            {
                if (Channel == GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.MediaChannelName)
                {
                    GTectLPRVM.ParameterVM.Result = Result;
                    GTectLPRVM.ParameterVM.Channel = Channel;
                    GTectLPRVM.ParameterVM.RecognizedCountry = Country;
                    // Confidence and SymbolHeight are handed over as text; Convert.ToString
                    // formats with the current culture.
                    GTectLPRVM.ParameterVM.Confidence = Convert.ToString(Confidence);
                    GTectLPRVM.ParameterVM.SymbolHeight = Convert.ToString(SymbolHeight);

                    CurrentResult = Result;
                    CurrentChannel = Channel;
                    CurrentCountry = Country;
                    CurrentConfidence = Convert.ToString(Confidence);
                    CurrentSymbolHeight = Convert.ToString(SymbolHeight);
                }
                else
                {
                    GTectLPRVM.ParameterVM.Result = "";
                    GTectLPRVM.ParameterVM.Channel = "";
                    GTectLPRVM.ParameterVM.RecognizedCountry = "";
                    GTectLPRVM.ParameterVM.Confidence = "";
                    GTectLPRVM.ParameterVM.SymbolHeight = "";

                    CurrentResult = "";
                    CurrentChannel = "";
                    CurrentCountry = "";
                    CurrentConfidence = "";
                    CurrentSymbolHeight = "";
                }
            }
        }
        #endregion

        #endregion

        #region Event from - set LPRParameter- Data based on Recognition
        /// <summary>
        /// The constructor attaches the OnRecognitionReceived overload whose signature matches this
        /// delegate type.
        /// </summary>
        public event ALVEZO.Ellevia.PLC.Dispatcher.NPRRecognitionEventHandler RecognitionReceived;

        /// <summary>
        /// Reads one NPR recognition and ignores a reading without a channel object. Missing fields
        /// get defaults: empty strings for plate, country and channel, 0 for confidence and symbol
        /// height, and -1 for direction. ViewerVM.DrawDirectionIndicator draws only for angles of 0
        /// or more, so -1 means no arrow.
        /// </summary>
        public void OnRecognitionReceived(object sender, ALVEZO.Ellevia.Actions.Video.NPRRecognition receivedAction)
        {
            if (RecognitionReceived != null)
            {
                // An exception in the reading or forwarding steps is caught and dropped.
                // Properties assigned before the throw keep their new values.
                try
                {
                    if (receivedAction.Channel != null)
                    {
                        Result = receivedAction.PlateNoExists() ? receivedAction.PlateNo : "";
                        Country = receivedAction.CountryExists() ? receivedAction.Country : "";
                        Channel = receivedAction.ChannelExists() ? receivedAction.Channel.ChannelName : "";
                        Confidence = receivedAction.WeightExists() ? receivedAction.Parameters["Weight"].AsNumeric32Bit() : 0;
                        SymbolHeight = receivedAction.Parameters["SymHeight"].Exists() ? receivedAction.Parameters["SymHeight"].AsNumeric32Bit() : 0;
                        Direction = receivedAction.DirectionExists() ? receivedAction.Parameters["Direction"].AsNumeric32Bit() : -1;

                        // With no channel selected the right side is null, so a reading whose
                        // Channel was set to a name or to an empty string is not forwarded.
                        if (Channel == GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel?.MediaChannelName)
                        {
                            GTectLPRVM.ParameterVM.Result = Result;
                            GTectLPRVM.ParameterVM.Channel = Channel;
                            GTectLPRVM.ParameterVM.RecognizedCountry = Country;
                            GTectLPRVM.ParameterVM.Confidence = Convert.ToString(Confidence);
                            GTectLPRVM.ParameterVM.Direction = Direction;
                            // Storing Direction lets ViewerVM draw the arrow on its next paint; -1
                            // suppresses it.
                            GTectLPRVM.ViewerVM.CurrentDetectionAngle = Direction;
                            GTectLPRVM.ParameterVM.SymbolHeight = Convert.ToString(SymbolHeight);

                            CurrentResult = Result;
                            CurrentChannel = Channel;
                            CurrentCountry = Country;
                            CurrentConfidence = Convert.ToString(Confidence);
                            CurrentSymbolHeight = Convert.ToString(SymbolHeight);



                            // Zone coordinates are divided by short.MaxValue (32767) to give
                            // fractions of the picture, which DrawDetectionRect later multiplies
                            // by the client size. For example, Left 8192 and Right 16384 give X
                            // about 0.25 and Width about 0.25.
                            if (receivedAction.ZoneRectExists())
                            {
                                double maxPlateAtts = Convert.ToDouble(short.MaxValue);
                                ALVEZO.Ellevia.PLC.TPlcRect rect = receivedAction.ZoneRect;

                                System.Windows.Rect detectionRect = new System.Windows.Rect();
                                detectionRect.Y = Convert.ToDouble(rect.Top) / maxPlateAtts;
                                detectionRect.X = Convert.ToDouble(rect.Left) / maxPlateAtts;
                                detectionRect.Width = Convert.ToDouble(rect.Right - rect.Left) / maxPlateAtts;
                                detectionRect.Height = Convert.ToDouble(rect.Bottom - rect.Top) / maxPlateAtts;

                                GTectLPRVM.ViewerVM.CurrentDetectionRect = detectionRect;
                                // The stamp starts the 5000 ms window of
                                // ViewerVM.CurrentDetectionValid, after which the frame is no
                                // longer drawn. A reading without a zone updates the angle but not
                                // the stamp.
                                GTectLPRVM.ViewerVM.LastUpdatedCurrentDetection = DateTime.Now;
                            }
                        }
                        // The bound collections are changed through the UI dispatcher. The lambda
                        // uses the values of this reading, copied before it is posted.
                        string plateResult = Result, plateChannel = Channel, plateCountry = Country;
                        double plateConfidence = Confidence; int plateSymbolHeight = SymbolHeight;
                        // BeginInvoke queues the work and returns at once. The lists therefore
                        // change later on the UI thread, and an exception thrown inside this
                        // lambda is not caught by the surrounding try.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // Same trim as in SetFilteredList: ResultList settles at 101 entries
                            // by dropping the oldest. The entry's time is taken when the lambda
                            // runs, not when the reading arrived.
                            if (ResultList.Count > 100)
                            {
                                ResultList.RemoveAt(0);
                            }
                            ResultList.Add(new ANPRResult(plateResult, plateChannel, plateConfidence, plateSymbolHeight, plateCountry, DateTime.Now));

                            #region TheJustGetsTheFilledLPRResultsFromCurrentChannels
                            if (FilteredList == null)
                            {
                                FilteredList = new ObservableCollection<ANPRResult>();
                            }
                            // This removes the oldest entry without adding the reading. While
                            // FilterChannel is off, a list above 100 entries shrinks by one per
                            // reading until it holds 100. While FilterChannel is on,
                            // SetFilteredList replaces the collection right after.
                            if (FilteredList.Count > 100)
                            {
                                FilteredList.RemoveAt(0);
                            }
                            if (FilterChannel)
                            {
                                SetFilteredList();
                            }
                            #endregion
                        }));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads one LPR recognition the same way as the NPR overload, with two differences.
        /// Country holds country and city joined by a slash, so country "A" with no city gives "A/"
        /// and neither gives "/". Direction goes to ViewerVM only, not to ParameterVM.
        /// </summary>
        public void OnRecognitionReceived(object sender, ALVEZO.Ellevia.Actions.VCA.LPRRecognition receivedAction)
        {
            if (RecognitionReceived != null)
            {
                try
                {
                    if (receivedAction.Channel != null)
                    {
                        Result = receivedAction.PlateNoExists() ? receivedAction.PlateNo : "";
                        Country = string.Format("{0}/{1}", receivedAction.CountryExists() ? receivedAction.Country : "", receivedAction.CityExists() ? receivedAction.City : "");
                        Channel = receivedAction.ChannelExists() ? receivedAction.Channel.ChannelName : "";
                        Confidence = receivedAction.WeightExists() ? receivedAction.Parameters["Weight"].AsNumeric32Bit() : 0;

                        Direction = receivedAction.DirectionExists() ? receivedAction.Parameters["Direction"].AsNumeric32Bit() : -1;

                        SymbolHeight = receivedAction.Parameters["SymHeight"].Exists() ? receivedAction.Parameters["SymHeight"].AsNumeric32Bit() : 0;

                        if (Channel == GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel?.MediaChannelName)
                        {
                            GTectLPRVM.ParameterVM.Result = Result;
                            GTectLPRVM.ParameterVM.Channel = Channel;
                            GTectLPRVM.ParameterVM.RecognizedCountry = Country;
                            GTectLPRVM.ParameterVM.Confidence = Convert.ToString(Confidence);
                            GTectLPRVM.ParameterVM.SymbolHeight = Convert.ToString(SymbolHeight);
                            GTectLPRVM.ViewerVM.CurrentDetectionAngle = Direction;
                            GTectLPRVM.ViewerVM.CurrentDetectionAngle = Direction;

                            CurrentResult = Result;
                            CurrentChannel = Channel;
                            CurrentCountry = Country;
                            CurrentConfidence = Convert.ToString(Confidence);
                            CurrentSymbolHeight = Convert.ToString(SymbolHeight);

                            if (receivedAction.ZoneRectExists())
                            {
                                double maxPlateAtts = Convert.ToDouble(short.MaxValue);
                                ALVEZO.Ellevia.PLC.TPlcRect rect = receivedAction.ZoneRect;

                                System.Windows.Rect detectionRect = new System.Windows.Rect();
                                detectionRect.Y = Convert.ToDouble(rect.Top) / maxPlateAtts;
                                detectionRect.X = Convert.ToDouble(rect.Left) / maxPlateAtts;
                                // Width and Height are the normalised right and bottom minus the
                                // normalised origin. Up to rounding this equals the NPR overload's
                                // subtract-then-divide; Left 8192 and Right 16384 again give about
                                // 0.25.
                                detectionRect.Width = (Convert.ToDouble(rect.Right) / maxPlateAtts) - detectionRect.X;
                                detectionRect.Height = (Convert.ToDouble(rect.Bottom) / maxPlateAtts) - detectionRect.Y;

                                GTectLPRVM.ViewerVM.CurrentDetectionRect = detectionRect;
                                GTectLPRVM.ViewerVM.LastUpdatedCurrentDetection = DateTime.Now;
                            }
                        }
                        // Same snapshot as in the NPR overload, so a later reading that overwrites
                        // the properties before the queued work runs does not change this entry.
                        string plateResult = Result, plateChannel = Channel, plateCountry = Country;
                        double plateConfidence = Confidence; int plateSymbolHeight = SymbolHeight;
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (ResultList.Count > 100)
                            {
                                ResultList.RemoveAt(0);
                            }
                            ResultList.Add(new ANPRResult(plateResult, plateChannel, plateConfidence, plateSymbolHeight, plateCountry, DateTime.Now));

                            #region TheJustGetsTheFilledLPRResultsFromCurrentChannels
                            if (FilteredList == null)
                            {
                                FilteredList = new ObservableCollection<ANPRResult>();
                            }
                            if (FilteredList.Count > 100)
                            {
                                FilteredList.RemoveAt(0);
                            }
                            if (FilterChannel)
                            {
                                SetFilteredList();
                            }
                            #endregion
                        }));
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        #endregion
    }
}
