/*
 * Holds the settings of one licence plate recognition channel as a bindable object. Most property
 * setters raise PropertyChanged only on a real change, and each notification that has a listener
 * also calls the save delegate handed in by the owner. Defaults come from SetAllDefault, which
 * writes the backing fields directly, so constructing an instance raises no PropertyChanged event
 * and calls no save. Values loaded later go through applyNewSettings or the three narrower apply
 * methods, which use the property setters, so range clamps apply and each changed value triggers
 * its own save. Each instance owns a direction filter list whose changes are relayed as a
 * "DirectionFilters" notification.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs.Enums;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    /// <summary>
    /// Wrapper Class of an LPRMediaChannel that exposes all options listed in the registry and provided
    /// utilities (OnPropertyChanged) for connection to ViewModels in WPF.
    /// </summary>
    public class ANPRMediaChannel : INotifyPropertyChanged
    {
        /// <summary>
        /// The DataBase for settings that will be changed
        /// </summary>
        private ANPRMediaChannel.delegateUpdate Update;

        /// <summary>
        /// Flag for determining whether this ANPRMediaChannel was created in the startup by the database,
        /// or whether it was created later, when the MediaChannel is already subscribed.
        /// </summary>
        private Boolean _isDefault;

        /// <summary>
        /// Identity of the channel. SetAllDefault resets only the GUID, to Guid.Empty, so the name
        /// and mapped ID stay null and 0 until the full constructor or applyNewSettings sets them.
        /// </summary>
        private Guid _MediaChannelGuid;
        private string _MediaChannelName;
        private Int64 _MappedID;
        private Boolean _NeedsDefaultValues;

        private Boolean _ColorDetection;
        private string _Country;
        private EngineMode _EngineMode;
        private FilterNoise _FilterNoise;
        /// <summary>
        /// Nullable: the full constructor can store null here, while the apply methods pass a plain
        /// int, which always yields a value.
        /// </summary>
        private int? _MaxPlates;
        /// <summary>
        /// Not in the SetAllDefault list, so it starts at 0 and only changes through the
        /// NumberCores setter.
        /// </summary>
        private int _NumberCores;
        private int _ResultsAfterNReadings;
        private SearchInverted _UseSearchInverted;
        private Boolean _StateRecognition;
        private StreamingMode _StreamingMode;

        private int _FramerateForAnalysis;
        private string _LaneName1;
        private ActionTypes _ActionType;
        private int _ResultsAfterNSeconds;
        /// <summary>
        /// These initializers match what SetDefault("RoiRect") writes, and every constructor runs
        /// that, giving a region from 0.25 to 0.75 on both axes.
        /// </summary>
        private double _RoiTop = 0.25;
        private double _RoiLeft = 0.25;
        private double _RoiRight = 0.75;
        private double _RoiBottom = 0.75;
        /// <summary>
        /// Starts empty here; SetAllDefault replaces it with a new list in the order [left, top,
        /// width, height] built from the edges, which is [0.25, 0.25, 0.5, 0.5].
        /// </summary>
        private List<double> _RoiRect = new List<double>(4);
        /// <summary>
        /// This counts changed ROI edges since the last "RoiRect" notification. It goes back to 0
        /// after each notification.
        /// </summary>
        private int numberRoiChanges;

        private Boolean _ShowWithSpaces;
        private int _MaxCharactersToAccept;
        private int _MaxLetterHeight;
        private int _MaxRotationAngle;
        private int _MinCharacterConfidence;
        private int _MinCharactersToAccept;
        private int _MinContrast;
        private int _MinLetterHeight;
        private int _MinPlateConfidence;
        private Boolean _OneRowOnly;
        /// <summary>
        /// The two scale fields are outside the SetAllDefault list, so the short constructors leave
        /// them at 0.
        /// </summary>
        private int _XYScaleX;
        private int _XYScaleY;
       
        /// <summary>
        /// Created in every constructor and hooked to FilterListPropertyChanged there, and it
        /// receives the same save delegate as this object.
        /// </summary>
        private LPRDirectionFilterList _directionFilters;

        //contains the directoryfilterList
        private ObservableCollection<LPRDirectionFilter> _directionFilterList  = new ObservableCollection<LPRDirectionFilter>();


        /// <summary>
        /// Constructor for new Registry
        /// </summary>
        /// <param name="mediaChannelGuid">GUID of MediaChannel use FE to activate.</param>
        /// <param name="mcName">Name of MediaChannel.</param>
        /// <param name="lprChannelGuid">LPRChanel GUID activate_new_guids().</param>
        /// <param name="id">Global ID for the MediaBase.</param>
        /// <param name="framerate">FrameRate (range 1-25).</param>
        /// <param name="rotation">Maximum rotation angle.</param>
        /// <param name="resultsSeconds">Result after n Seconds.</param>
        /// <param name="resultsReadings">Result after n readings.</param>
        /// <param name="laneName">Tag for lanename used for action type lane.</param>
        /// <param name="minLetterHeight">Minimum letter height (default 8).</param>
        /// <param name="maxLetterHeight">Maximum letter height (default 50).</param>
        /// <param name="minChNum">Minimum required number of characters.</param>
        /// <param name="maxChNum">Maximum required number of characters.</param>
        /// <param name="minContr">Required minimum contrast.</param>
        /// <param name="onerowonly">Recognize only licence plates with readings in one row .</param>
        /// <param name="showwithspaces">Show results with or without spaces.</param>
        /// <param name="searchInverted">Search for dark plates on light background.</param>
        /// <param name="filterNoise">Filter out noise and recognize the noise removed plate.</param>
        /// <param name="streamingMode">Set the preferred streaming mode.</param>
        /// <param name="engineMode">Mode of the engine that sets parameters for post-processing.</param>
        /// <param name="country">Country setting for the engine.</param>
        /// <param name="scaleX">Reimniscence of previous recognition software (Stateplate).</param>
        /// <param name="scaleY">Reimniscence of previous recognition software (Stateplate).</param>
        /// <param name="actionType">What to do with the results of the recognition.</param>
        /// <param name="colorDetection">Detect color of a plate.</param>
        /// <param name="stateRecognition">Detect the state.</param>
        /// <param name="maxPlates">Maximum number of plates to detect.</param>
        public ANPRMediaChannel    (
                                   delegateUpdate method,
                                   string mcName, Guid lprChannelGuid, Guid mediaChannelGuid, Int64 id, int framerate,
                                   int rotation, int resultsSeconds,
                                   int resultsReadings, string laneName, int minLetterHeight, int maxLetterHeight,
                                   int minChNum, int maxChNum, int minContr, Boolean onerowonly, Boolean showwithspaces,
                                   SearchInverted searchInverted, FilterNoise filterNoise, StreamingMode streamingMode,
                                   EngineMode engineMode, string country, int scaleX, int scaleY,
                                   ActionTypes actionType, Boolean colorDetection, Boolean stateRecognition, int? maxPlates
                                   )
        {
            Update = new delegateUpdate(method); //handing down the update method 
            // SetAllDefault runs first so that settings missing from the parameter list keep a
            // default: MinCharacterConfidence 16, MinPlateConfidence 40 and the ROI list [0.25,
            // 0.25, 0.5, 0.5]. Fields it does not cover, such as NumberCores, stay 0.
            SetAllDefault();
            // The parameters go straight into the backing fields, which skips the setter clamps
            // and raises no notification. For example, a framerate of 40 is stored as 40 here,
            // while FrameRateForAnalysis = 40 would store 25.
            _MediaChannelGuid = mediaChannelGuid;
            _MediaChannelName = mcName; 
            _MappedID = id;
            _FramerateForAnalysis = framerate;
            _MaxRotationAngle = rotation;
            _ResultsAfterNSeconds = resultsSeconds;
            _ResultsAfterNReadings = resultsReadings;
            _LaneName1 = laneName;
            _MinLetterHeight = minLetterHeight;
            _MaxLetterHeight = maxLetterHeight;
            _MinCharactersToAccept = minChNum;
            _MaxCharactersToAccept = maxChNum;
            _UseSearchInverted = searchInverted;
            _FilterNoise = filterNoise;
            _StreamingMode = streamingMode;
            _EngineMode = engineMode;
            _Country = country;
            _OneRowOnly = onerowonly;
            _MinContrast = minContr;
            _ShowWithSpaces = showwithspaces;
            _XYScaleX = scaleX;
            _XYScaleY = scaleY;
            _ActionType = actionType;
            _ColorDetection = colorDetection;
            _StateRecognition = stateRecognition;
            _MaxPlates = maxPlates;
            // SetAllDefault left the flag true. This instance carries real values, so the flag is
            // cleared directly rather than through OnPropertyChanged.
            _isDefault = false;
            // The filter list is built after the fields are set. Its change events reach
            // FilterListPropertyChanged, and it is given the same Update delegate.
            _directionFilters = new LPRDirectionFilterList();
            //subscribe for changes
            _directionFilters.PropertyChanged += FilterListPropertyChanged;
            _directionFilters.Update = Update;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ANPRMediaChannel(delegateUpdate method)
        {
            // Only defaults are set here, so _isDefault stays true from SetAllDefault until the
            // first OnPropertyChanged call clears it.
            Update = new delegateUpdate(method); //handing down the update method 
            SetAllDefault();
            _directionFilters = new LPRDirectionFilterList();
            //subscribe for changes
            _directionFilters.PropertyChanged += FilterListPropertyChanged;
            _directionFilters.Update = Update;

        }

        /// <summary>
        /// Constructor used when form already has media channel
        /// </summary>
        public ANPRMediaChannel(delegateUpdate method, Guid mediaChannelGuid)
        {
            Update = new delegateUpdate(method); //handing down the update method 
            SetAllDefault();
            // The GUID goes through its setter, whose OnPropertyChanged clears _isDefault. No
            // listener can be attached yet, so no event or save follows. The flag is set to true
            // only afterwards, so swapping these two lines would leave it false.
            this.MediaChannelGuid = mediaChannelGuid;
            this.isDefault = true;
            _directionFilters = new LPRDirectionFilterList();
            //subscribe for changes
            _directionFilters.PropertyChanged += FilterListPropertyChanged;
            _directionFilters.Update = Update;

        }

        /// <summary>
        /// Plain flag with no notification. Writing it never calls OnPropertyChanged, so it
        /// triggers no save and does not clear itself.
        /// </summary>
        public Boolean isDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                if (value != _isDefault)
                {
                    _isDefault = value;
                }
            }
        }

        /// <summary>
        /// The setters share one pattern: compare with the stored value, store it, then call
        /// OnPropertyChanged, where [CallerMemberName] supplies the property's own name. Writing an
        /// equal value does nothing, so no save follows.
        /// </summary>
        public Guid MediaChannelGuid
        {
            get
            {
                return _MediaChannelGuid;
            }
            set
            {
                if (_MediaChannelGuid != value)
                {
                    _MediaChannelGuid = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Strings compare by value here, so assigning an equal string from another source raises
        /// nothing.
        /// </summary>
        public string MediaChannelName
        {
            get
            {
                return _MediaChannelName;
            }
            set
            {
                if (_MediaChannelName != value)
                {
                    _MediaChannelName = value;
                    OnPropertyChanged();
                }
            }
        }

        public Int64 MappedID
        {
            get
            {
                return _MappedID;
            }
            set
            {
                if (_MappedID != value)
                {
                    _MappedID = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Outside the SetAllDefault list, so it starts false.
        /// </summary>
        public Boolean NeedsDefaultValues
        { 
            get
            {
                return _NeedsDefaultValues;
            }
            set
            {
                if (_NeedsDefaultValues != value)
                {
                    _NeedsDefaultValues = value;
                    OnPropertyChanged();
                }
            }
        }

        public Boolean ColorDetection
        {
            get
            {
                return _ColorDetection;
            }
            set
            {
                if (_ColorDetection != value)
                {
                    _ColorDetection = value;
                    OnPropertyChanged();
                }
            }
        }

        public String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                if (_Country != value)
                {
                    _Country = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Changing the mode does not re-run the FilterNoise or MinContrast defaults. Those read
        /// EngineMode only when SetDefault is called for them.
        /// </summary>
        public EngineMode EngineMode
        {
            get
            {
                return _EngineMode;
            }
            set
            {
                if (_EngineMode != value)
                {
                    _EngineMode = value;
                    OnPropertyChanged();
                }
            }
        }

        public FilterNoise FilterNoise
        {
            get
            {
                return _FilterNoise;
            }
            set
            {
                if (_FilterNoise != value)
                {
                    _FilterNoise = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable comparison: going from null to 1 counts as a change, while null to null does
        /// not.
        /// </summary>
        public int? MaxPlates
        {
            get
            {
                return _MaxPlates;
            }
            set
            {
                if (_MaxPlates != value)
                {
                    _MaxPlates = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// No clamp is applied, and the value starts at 0.
        /// </summary>
        public int NumberCores
        {
            get
            {
                return _NumberCores;
            }
            set
            {
                if (_NumberCores != value)
                {
                    _NumberCores = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The value is stored, then clamped to 1..10. The change test uses the raw value, so with
        /// 10 stored, setting 15 still notifies and saves even though 10 is stored again.
        /// </summary>
        public int ResultsAfterNReadings
        {
            get
            {
                return _ResultsAfterNReadings;
            }
            set
            {
                if (_ResultsAfterNReadings != value)
                {
                    _ResultsAfterNReadings = value;
                   
                    if (_ResultsAfterNReadings < 1) { _ResultsAfterNReadings = 1; }
                    else if (_ResultsAfterNReadings > 10) { _ResultsAfterNReadings = 10; }

                    OnPropertyChanged();
                }
            }
        }

        public SearchInverted UseSearchInverted
        {
            get
            {
                return _UseSearchInverted;
            }
            set
            {
                if (_UseSearchInverted != value)
                {
                    _UseSearchInverted = value;
                    OnPropertyChanged();
                }
            }
        }

        public Boolean StateRecognition
        {
            get
            {
                return _StateRecognition;
            }
            set
            {
                if (_StateRecognition != value)
                {
                    _StateRecognition = value;
                    OnPropertyChanged();
                }
            }
        }

        public StreamingMode StreamingMode
        {
            get
            {
                return _StreamingMode;
            }
            set
            {
                if (_StreamingMode != value)
                {
                    _StreamingMode = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 1..25 while storing, so 0 becomes 1 and 30 becomes 25. The change test uses
        /// the raw value, so setting 30 while 25 is stored still raises a notification.
        /// </summary>
        public int FrameRateForAnalysis
        {
            get
            {
                return _FramerateForAnalysis;
            }
            set
            {
                if (_FramerateForAnalysis != value)
                {
                    if (value < 1) { _FramerateForAnalysis = 1; }
                    else if (value > 25) { _FramerateForAnalysis = 25; }
                    else { _FramerateForAnalysis = value; }
                    OnPropertyChanged();
                }
            }
        }

        public String LaneName1
        {
            get
            {
                return _LaneName1;
            }
            set
            {
                if (_LaneName1 != value)
                {
                    _LaneName1 = value;
                    OnPropertyChanged();
                }
            }
        }

        public ActionTypes ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                if (_ActionType != value)
                {
                    _ActionType = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The value is stored, then clamped to 1..50; for example 60 becomes 50 and -3 becomes 1.
        /// As with the readings count, the change test sees the raw value.
        /// </summary>
        public int ResultsAfterNSeconds
        {
            get
            {
                return _ResultsAfterNSeconds;
            }
            set
            {
                if (_ResultsAfterNSeconds != value)
                {
                    _ResultsAfterNSeconds = value;
                   
                    if (_ResultsAfterNSeconds < 1) { _ResultsAfterNSeconds = 1; }
                    else if(_ResultsAfterNSeconds > 50) { _ResultsAfterNSeconds = 50; }

                    OnPropertyChanged();
                }
            }
        }

        private void saveRoiToReg()
        {
            // Each edge setter reaches this point only when its value really changes. The
            // "RoiRect" notification, and the save it triggers, goes out on every counted
            // change, so a single edge change is saved at once. The list in RoiRect is not
            // rebuilt from the edges here.
            numberRoiChanges++;
            if (numberRoiChanges >= 1)
            {
                // The notification carries the name RoiRect, so listeners see one RoiRect change
                // per changed edge. The apply methods set four edges in a row, so with listeners
                // Update can run up to four times.
                OnPropertyChanged("RoiRect");
                numberRoiChanges = 0;
            }
        }
        /// <summary>
        /// Edges take any double with no range clamp. The change is announced only as RoiRect, so
        /// no notification carries the name RoiTop.
        /// </summary>
        public double RoiTop
        {
            get
            {
                return _RoiTop;
            }
            set
            {
                if (_RoiTop != value)
                {
                    _RoiTop = value;
                    saveRoiToReg();
                }
            }
        }
        public double RoiLeft
        {
            get
            {
                return _RoiLeft;
            }
            set
            {
                if (_RoiLeft != value)
                {
                    _RoiLeft = value;
                    saveRoiToReg();
                }
            }
        }

        public double RoiRight
        {
            get
            {
                return _RoiRight;
            }
            set
            {
                if (_RoiRight != value)
                {
                    _RoiRight = value;
                    saveRoiToReg();
                }
            }
        }

        public double RoiBottom
        {
            get
            {
                return _RoiBottom;
            }
            set
            {
                if (_RoiBottom != value)
                {
                    _RoiBottom = value;
                    saveRoiToReg();
                }
            }
        }

        /// <summary>
        /// Compared by reference. Assigning a new list notifies even when its contents are equal,
        /// while edits to the current list in place notify nothing. A new list raises RoiPoints and
        /// then RoiRect, so with listeners Update runs twice.
        /// </summary>
        public List<double> RoiRect
        {
            get
            {
                return _RoiRect;
            }

            set
            {
                if(_RoiRect != value)
                {
                    _RoiRect = value;
                    OnPropertyChanged("RoiPoints");
                    OnPropertyChanged();
                }
            }
        }

        public Boolean ShowWithSpaces
        {
            get
            {
                return _ShowWithSpaces;
            }
            set
            {
                if (_ShowWithSpaces != value)
                {
                    _ShowWithSpaces = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 3..15, so 2 becomes 3 and 20 becomes 15.
        /// </summary>
        public int MaxCharactersToAccept
        {
            get
            {
                return _MaxCharactersToAccept;
            }
            set
            {
                if (_MaxCharactersToAccept != value)
                {
                    if (value < 3)  { _MaxCharactersToAccept = 3; }
                    else if (value > 15) { _MaxCharactersToAccept = 15; }
                    else { _MaxCharactersToAccept = value; }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 8..400, a wider ceiling than MinLetterHeight's 200.
        /// </summary>
        public int MaxLetterHeight
        {
            get
            {
                return _MaxLetterHeight;
            }
            set
            {
                if (_MaxLetterHeight != value)
                {
                    if (value < 8)  { _MaxLetterHeight = 8; }
                    else if (value > 400) { _MaxLetterHeight = 400; }
                    else { _MaxLetterHeight = value; }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 5..50, so 0 becomes 5 and 90 becomes 50.
        /// </summary>
        public int MaxRotationAngle
        {
            get
            {
                return _MaxRotationAngle;
            }
            set
            {
                if (_MaxRotationAngle != value)
                {
                    if (value < 5) { _MaxRotationAngle = 5; }
                    else if (value > 50) { _MaxRotationAngle = 50; }
                    else { _MaxRotationAngle = value; }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The value is stored first, then adjusted: exactly 0 becomes 1 and anything above 100
        /// becomes 100. A negative value is kept, so -5 stays -5.
        /// </summary>
        public int MinCharacterConfidence
        {
            get
            {
                return _MinCharacterConfidence;
            }
            set
            {
                if (_MinCharacterConfidence != value)
                {
                    _MinCharacterConfidence = value;
                    if (_MinCharacterConfidence == 0) { _MinCharacterConfidence = 1; }
                    else if (value > 100) { _MinCharacterConfidence = 100; }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 3..9, a narrower range than MaxCharactersToAccept's 3..15.
        /// </summary>
        public int MinCharactersToAccept
        {
            get
            {
                return _MinCharactersToAccept;
            }
            set
            {
                if (_MinCharactersToAccept != value)
                {
                    if (value < 3)  { _MinCharactersToAccept = 3; }
                    else if (value >9) { _MinCharactersToAccept = 9; }
                    else { _MinCharactersToAccept = value; }
              
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// No clamp. Its default comes from SetDefault and depends on EngineMode at that moment.
        /// </summary>
        public int MinContrast
        {
            get
            {
                return _MinContrast;
            }
            set
            {
                if (_MinContrast != value)
                {
                    _MinContrast = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clamped to 8..200, so 4 becomes 8 and 300 becomes 200.
        /// </summary>
        public int MinLetterHeight
        {
            get
            {
                return _MinLetterHeight;
            }
            set
            {
                if (_MinLetterHeight != value)
                {
                    if (value < 8) { _MinLetterHeight = 8; }
                    else if (value > 200) { _MinLetterHeight = 200; }
                    else { _MinLetterHeight = value; }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Same rule as MinCharacterConfidence: 0 becomes 1, values above 100 become 100, and
        /// negatives are stored as given.
        /// </summary>
        public int MinPlateConfidence
        {
            get
            {
                return _MinPlateConfidence;
            }
            set
            {
                if (_MinPlateConfidence != value)
                {
                    _MinPlateConfidence = value;
                    if (_MinPlateConfidence == 0) { _MinPlateConfidence = 1; }
                    else if (value > 100) { _MinPlateConfidence = 100; }
                    OnPropertyChanged();
                }
            }
        }

        public Boolean OneRowOnly
        {
            get
            {
                return _OneRowOnly;
            }
            set
            {
                if (_OneRowOnly != value)
                {
                    _OneRowOnly = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// No clamp on either scale value.
        /// </summary>
        public int XYScaleX
        {
            get
            {
                return _XYScaleX;
            }
            set
            {
                if (_XYScaleX != value)
                {
                    _XYScaleX = value;
                    OnPropertyChanged();
                }
            }
        }

        public int XYScaleY
        {
            get
            {
                return _XYScaleY;
            }
            set
            {
                if (_XYScaleY != value)
                {
                    _XYScaleY = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every notifying setter ends here. Each call clears _isDefault, even with no listener.
        /// The event is raised and Update called only when PropertyChanged has a listener, so
        /// changes made before a view subscribes trigger no save.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (_isDefault)
            {
                _isDefault = false; // Do not save the values if default ones are initialized
            }
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                // Update runs after all event handlers have returned, once per notification.
                Update(); //invoking the database
            }
        }

        /// <summary>
        /// Applies the settings of an instance received from database.
        /// </summary>
        /// <param name="mediaChannelGuid">GUID of MediaChannel use FE to activate.</param>
        /// <param name="channelName">Name of MediaChannel.</param>
        /// <param name="frameRateForAnalysis">FrameRate (range 1-25).</param>
        /// <param name="maxRotationAngle">Maximum rotation angle.</param>
        /// <param name="roiBottom">Region of interest (bottom).</param>
        /// <param name="roiLeft">Region of interest (left).</param>
        /// <param name="roiRight">Region of interest (right).</param>
        /// <param name="roiTop">Region of interest (top).</param>
        /// <param name="roiRect0">Region of interest x coordinate in pixels.</param>
        /// <param name="roiRect1">Region of interest y coordinate in pixels.</param>
        /// <param name="roiRect2">Region of interest width in pixels.</param>
        /// <param name="roiRect3">Region of interest height in pixels.</param>
        /// <param name="resultsAfterNSeconds">Result after n Seconds.</param>
        /// <param name="resultsAfterNReadings">Result after n readings.</param>
        /// <param name="nameOfLane">Tag for lanename used for action type lane.</param>
        /// <param name="minLetterHeight">Minimum letter height (default 8).</param>
        /// <param name="maxLetterHeight">Maximum letter height (default 50).</param>
        /// <param name="minCharsToAccept">Minimum required number of characters.</param>
        /// <param name="maxCharsToAccept">Maximum required number of characters.</param>
        /// <param name="minContrast">Required minimum contrast.</param>
        /// <param name="oneRowOnly">Recognize only licence plates with readings in one row .</param>
        /// <param name="showWithSpaces">Show results with or without spaces.</param>
        /// <param name="searchInverted">Search for dark plates on light background.</param>
        /// <param name="filterNoise">Filter out noise and recognize the noise removed plate.</param>
        /// <param name="streamingMode">Set the preferred streaming mode.</param>
        /// <param name="engineMode">Mode of the engine that sets parameters for post-processing.</param>
        /// <param name="country">Country setting for the engine.</param>
        /// <param name="xyScaleX">Reimniscence of previous recognition software (Stateplate).</param>
        /// <param name="xyScaleY">Reimniscence of previous recognition software (Stateplate).</param>
        /// <param name="actionType">What to do with the results of the recognition.</param>
        /// <param name="colorDetection">Detect color of a plate.</param>
        /// <param name="stateRecognition">Detect the state.</param>
        /// <param name="maxPlates">Maximum number of plates to detect.</param>
        public void applyNewSettings(Guid mediaChannelGuid, string channelName, Int64 id, int frameRateForAnalysis,
                                     int maxRotationAngle, double roiBottom, double roiLeft, double roiRight,
                                     double roiTop, double roiRect0, double roiRect1, double roiRect2, double roiRect3,
                                     int resultsAfterNSeconds, int resultsAfterNReadings, string nameOfLane,
                                     int minLetterHeight, int maxLetterHeight, int minCharsToAccept, int maxCharsToAccept,
                                     int minContrast, Boolean oneRowOnly, Boolean showWithSpaces, int searchInverted,
                                     int filterNoise, int streamingMode, int engineMode, string country, int xyScaleX,
                                     int xyScaleY, int actionType, Boolean colorDetection, Boolean stateRecognition,
                                     int maxPlates, Boolean lprEnabled)
        {
            // Every value goes through its setter, so clamps apply and each changed value raises
            // its own notification and, with listeners, its own Update call. The two confidence
            // values and NumberCores are not assigned here; applyPlateSettings sets the
            // confidences.
            this.MediaChannelGuid = mediaChannelGuid;
            this.MediaChannelName = channelName;
            this.MappedID = id;
            this.FrameRateForAnalysis = frameRateForAnalysis;
            this.MaxRotationAngle = maxRotationAngle;
            this.ResultsAfterNSeconds = resultsAfterNSeconds;
            this.ResultsAfterNReadings = resultsAfterNReadings;
            this.LaneName1 = nameOfLane;
            this.MinLetterHeight = minLetterHeight;
            this.MaxLetterHeight = maxLetterHeight;
            this.MinCharactersToAccept = minCharsToAccept;
            this.MaxCharactersToAccept = maxCharsToAccept;
            this.MinContrast = minContrast;
            this.OneRowOnly = oneRowOnly;
            this.ShowWithSpaces = showWithSpaces;
            // The four edges are set before the list, and each changed edge raises its own RoiRect
            // notification.
            this.RoiBottom = roiBottom;
            this.RoiLeft = roiLeft;
            this.RoiRight = roiRight;
            this.RoiTop = roiTop;
            // RoiRect is null only after an explicit null assignment; in that case a new list goes
            // through the setter and notifies. Otherwise the current list is cleared and refilled
            // in place, which skips the setter, so the four new values raise no notification of
            // their own.
            if (this.RoiRect == null) { this.RoiRect = new List<double>(4);}
            else { this.RoiRect.Clear(); }
            // The add order fixes the layout: index 0 to 3 hold roiRect0 to roiRect3, matching the
            // [left, top, width, height] order SetDefault uses.
            this.RoiRect.Add(roiRect0);
            this.RoiRect.Add(roiRect1);
            this.RoiRect.Add(roiRect2);
            this.RoiRect.Add(roiRect3);
            // The int is turned into the enum by parsing its decimal text. The parsed result is
            // used when TryParse reports success, and the named member otherwise. The same pattern
            // recurs for every enum below.
            this.UseSearchInverted = (SearchInverted)(Enum.TryParse(searchInverted.ToString(), out SearchInverted result)? result: SearchInverted.
search);
            this.FilterNoise = (FilterNoise)(Enum.TryParse(filterNoise.ToString(), out FilterNoise resultNoise)? resultNoise: FilterNoise.
auto);
            this.StreamingMode = (StreamingMode)(Enum.TryParse(streamingMode.ToString(), out StreamingMode resultMode)? resultMode: StreamingMode.single);
            this.EngineMode = (EngineMode)(Enum.TryParse(engineMode.ToString(), out EngineMode resultEngineMode)? resultEngineMode: EngineMode.standard);
            this.Country = country;
            this.XYScaleX = xyScaleX;
            this.XYScaleY = xyScaleY;
            this.ActionType = (ActionTypes)(Enum.TryParse(actionType.ToString(), out ActionTypes resultType)? resultType: ActionTypes.
ANPRecognition);
            this.ColorDetection = colorDetection;
            this.StateRecognition = stateRecognition;
            // The int converts implicitly to int?, so MaxPlates holds a value after this call.
            this.MaxPlates = maxPlates;
        }

        /// <summary>
        /// Reloads only the analyser group through the same setters as applyNewSettings, so the
        /// same clamps and per-value saves apply.
        /// </summary>
        public void applyAnalyserSettings(Boolean colorDetection, string country, int engineMode, int filterNoise, int maxPlates,
                        int numberCores, int resultsAfterNReadings, int searchInverted, Boolean stateRecognition, int streamingMode)
        {
            this.ColorDetection = colorDetection;
            this.Country = country;
            this.EngineMode = (EngineMode)(Enum.TryParse(engineMode.ToString(), out EngineMode resultEngineMode)? resultEngineMode: EngineMode.standard);
            this.FilterNoise = (FilterNoise)(Enum.TryParse(filterNoise.ToString(), out FilterNoise resultNoise)? resultNoise: FilterNoise.auto);
            this.MaxPlates = maxPlates;
            // The setter clamps this to 1..10.
            this.ResultsAfterNReadings = resultsAfterNReadings;
            this.UseSearchInverted = (SearchInverted)(Enum.TryParse(searchInverted.ToString(), out SearchInverted result)? result: SearchInverted.
search);
            this.StateRecognition = stateRecognition;
            this.StreamingMode = (StreamingMode)(Enum.TryParse(streamingMode.ToString(), out StreamingMode resultMode)? resultMode: StreamingMode.single);
        }

        /// <summary>
        /// Reloads the framerate, lane, action, timing, ROI and spacing group. Each changed value
        /// notifies separately, as in applyNewSettings.
        /// </summary>
        public void applyGBSettings(int frameRateForAnalysis, string nameOfLane, int actionType, int resultsAfterNSeconds, double roiBottom,
                                    double roiLeft, double roiRight, double roiTop, double roiRect0, double roiRect1, double roiRect2,
                                    double roiRect3, int showResultsAfter, Boolean showWithSpaces)
        {
            this.FrameRateForAnalysis = frameRateForAnalysis;
            this.LaneName1 = nameOfLane;
            this.ActionType = (ActionTypes)(Enum.TryParse(actionType.ToString(), out ActionTypes resultType)? resultType: ActionTypes.ANPRecognition);
            this.ResultsAfterNSeconds = resultsAfterNSeconds;
            this.RoiBottom = roiBottom;
            this.RoiLeft = roiLeft;
            this.RoiRight = roiRight;
            this.RoiTop = roiTop;
            // Same refill as in applyNewSettings: the list is cleared and refilled in place, so
            // the new coordinates raise no notification of their own.
            if (this.RoiRect == null) { this.RoiRect = new List<double>(4);}
            else { this.RoiRect.Clear(); }
            this.RoiRect.Add(roiRect0);
            this.RoiRect.Add(roiRect1);
            this.RoiRect.Add(roiRect2);
            this.RoiRect.Add(roiRect3);
            this.ShowWithSpaces = showWithSpaces;
        }

        /// <summary>
        /// Reloads the plate geometry and confidence group. Each minimum and maximum is clamped to
        /// its own range independently; for example MinCharactersToAccept uses 3..9 and
        /// MaxCharactersToAccept uses 3..15.
        /// </summary>
        public void applyPlateSettings(int maxCharsToAccept, int maxLetterHeight, int maxRotationAngle, int minCharConfidence,
                                   int minCharsToAccept, int minContrast, int minLetterHeight, int minPlateConfidence, Boolean oneRowOnly,
                                   int xyScaleX, int xyScaleY)
        {
            this.MaxCharactersToAccept = maxCharsToAccept;
            this.MaxLetterHeight = maxLetterHeight;
            this.MaxRotationAngle = maxRotationAngle;
            this.MinCharacterConfidence = minCharConfidence;
            this.MinCharactersToAccept = minCharsToAccept;
            this.MinContrast = minContrast;
            this.MinLetterHeight = minLetterHeight;
            this.MinPlateConfidence = minPlateConfidence;
            this.OneRowOnly = oneRowOnly;
            this.XYScaleX = xyScaleX;
            this.XYScaleY = xyScaleY;
        }

            /// <summary>
            /// Used to initialize a setting's default values.
            /// </summary> 
        public void SetAllDefault()
        { 
            // Runs SetDefault for each name in list order. The order matters: EngineMode is reset
            // to standard before FilterNoise and MinContrast, whose defaults read EngineMode, so a
            // full reset gives FilterNoise auto and MinContrast 50. Fields not named here, such as
            // NumberCores or the scale values, keep their current values.
            new List<string>{ "MediaChannelGuid",
                              "MinLetterHeight",
                              "MaxLetterHeight",
                              "RoiRect",
                              "MinNumberCharacters",
                              "MaxNumberCharacters",
                              "MinCharactersToAccept",
                              "MaxCharactersToAccept",
                              "FrameRateForAnalysis",
                              "MinCharacterConfidence",
                              "MinPlateConfidence",
                              "ResultsAfterNReadings",
                              "ResultsAfterNSeconds",
                              "MaxRotationAngle",
                              "Country",
                              "UseSearchInverted",
                              "LaneName1",
                              "EngineMode",
                              "ActionType",
                              "ColorDetection",
                              "StateRecognition",
                              "MaxPlates",
                              "OneRowOnly",
                              "ShowWithSpaces",
                              "StreamingMode",
                              "FilterNoise",
                              "MinContrast"}.ForEach(x => SetDefault(x));
            // Set only after all fields are written. It stays true until the next
            // OnPropertyChanged call or an explicit isDefault write.
            _isDefault = true;
        }

        /// <summary>
        /// Used to initialize default values.
        /// </summary>
        /// <param name="property">Name of Property</param>
        public void SetDefault(string property)
        {
            // Writes backing fields directly, so there is no notification and no save. An unknown
            // name falls to the default branch and changes nothing.
            switch (property)
            {
                case "MediaChannelGuid":
                    _MediaChannelGuid = Guid.Empty;
                    break;
                case "MinLetterHeight":
                    _MinLetterHeight = 8;
                    break;
                case "MaxLetterHeight":
                    _MaxLetterHeight = 50;
                    break;
                // Resets all four edges, then builds a new list from them as [left, top, width,
                // height]: [0.25, 0.25, 0.75 - 0.25, 0.75 - 0.25] = [0.25, 0.25, 0.5, 0.5].
                case "RoiRect":
                    _RoiLeft = 0.25;
                    _RoiTop = 0.25;
                    _RoiRight = 0.75;
                    _RoiBottom = 0.75;
                    _RoiRect = new List<double>() {_RoiLeft, _RoiTop, (_RoiRight - _RoiLeft), (_RoiBottom - _RoiTop)};
                    break;
                case "MinNumberCharacters":
                    _MinCharactersToAccept = 4;
                    break;
                case "MaxNumberCharacters":
                    _MaxCharactersToAccept = 9;
                    break;
                case "MinCharactersToAccept":
                    _MinCharactersToAccept = 4;
                    break;
                case "MaxCharactersToAccept":
                    _MaxCharactersToAccept = 9;
                    break;
                case "FrameRateForAnalysis":
                    _FramerateForAnalysis = 5;
                    break;
                case "MinCharacterConfidence":
                    _MinCharacterConfidence = 16;
                    break;
                case "MinPlateConfidence":
                    _MinPlateConfidence = 40;
                    break;
                case "ResultsAfterNReadings":
                    _ResultsAfterNReadings = 1;
                    break;
                case "ResultsAfterNSeconds":
                    _ResultsAfterNSeconds = 1;
                    break;
                case "MaxRotationAngle":
                    _MaxRotationAngle = 25;
                    break;
                case "Country":
                    _Country = "AU";
                    break;
                case "UseSearchInverted":
                    _UseSearchInverted = SearchInverted.search;
                    break;
                case "LaneName1":
                    _LaneName1 = "Lane";
                    break;
                case "EngineMode":
                    _EngineMode = EngineMode.standard;
                    break;
                case "ActionType":
                    _ActionType = ActionTypes.ANPRecognition;
                    break;
                case "ColorDetection":
                    _ColorDetection = false;
                    break;
                case "StateRecognition":
                    _StateRecognition = true;
                    break;
                case "MaxPlates":
                    _MaxPlates = 1;
                    break;
                case "OneRowOnly":
                    _OneRowOnly = false;
                    break;
                case "ShowWithSpaces":
                    _ShowWithSpaces = false;
                    break;
                case "StreamingMode":
                    _StreamingMode = StreamingMode.single;
                    break;
                // Reads the current EngineMode property. Called alone, best gives on; fastest,
                // high, standard and quast give auto; any other mode, fast included, leaves the
                // field as it is.
                case "FilterNoise":
                    switch (EngineMode)
                    {
                        case EngineMode.fastest:
                        case EngineMode.high:
                        case EngineMode.standard:
                        case EngineMode.quast:
                            _FilterNoise = FilterNoise.auto;
                            break;
                        case EngineMode.best:
                            _FilterNoise = FilterNoise.on;
                            break;
                        default: break;
                    }
                    break;
                // Same dependency on EngineMode: fastest, high and standard give 50; fast and
                // quast give 12; any other mode, best included, leaves the value unchanged.
                case "MinContrast":
                    switch (EngineMode)
                    {
                        case EngineMode.fastest:
                        case EngineMode.high:
                        case EngineMode.standard:
                            _MinContrast = 50;
                            break;
                        case EngineMode.fast:
                        case EngineMode.quast:
                            _MinContrast = 12;
                            break;
                        default: break;
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// This is the signature of the save call handed in by the owner. OnPropertyChanged ignores
        /// the ElleviaRegistryMacroResult it returns.
        /// </summary>
        public delegate ElleviaRegistryMacroResult delegateUpdate();

        /// <summary>
        /// No equality check, so any assignment, even of the same list, notifies under
        /// DirectionFilters and, with listeners, calls Update.
        /// </summary>
        public LPRDirectionFilterList DirectionFilters
        {
            get
            {
                return _directionFilters;
            }

            set
            {
                _directionFilters = value;
                OnPropertyChanged("DirectionFilters");
            }
        }

        /// <summary>
        /// Read through DirectionFilters on every access, so it follows whichever list that
        /// property currently holds.
        /// </summary>
        public ObservableCollection<LPRDirectionFilter> DirectionFilterList
        {
            get
            {
                return DirectionFilters.DirectionFilterList;
            }
        }

        /// <summary>
        /// Relays any change in the filter list, whatever its property name, as a DirectionFilters
        /// notification on this object, which with listeners also calls Update. Neither the sender
        /// nor the args are read.
        /// </summary>
        public void FilterListPropertyChanged(object Sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged("DirectionFilters");

        }
    }
}
