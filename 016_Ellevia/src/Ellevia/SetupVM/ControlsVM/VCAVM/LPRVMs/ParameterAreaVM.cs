using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    /// <summary>
    /// The parameter panel of the LPR page: the engine parameters of the selected media channel,
    /// the countries to choose from, and the fields of the latest reading on that channel, as
    /// ResultsVM.SetCurrentRecognitionValues fills or blanks them.
    /// </summary>
    public class ParameterAreaVM : INotifyPropertyChanged
    {
        #region Members
        private string _result;
        private string _channel;
        private string _recognizedCountry;
        private string _confidence;
        private string _symbolHeight;
        private int _direction;
        private Visibility _parameterVisibility = Visibility.Collapsed;
        private ANPRMediaChannel _mediaChannel;
        #endregion
        #region Properties
        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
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
        public string RecognizedCountry
        {
            get { return _recognizedCountry; }
            set
            {
                _recognizedCountry = value;
                OnPropertyChanged("RecognizedCountry");
            }
        }
        public string Confidence
        {
            get { return _confidence; }
            set
            {
                _confidence = value;
                OnPropertyChanged("Confidence");
            }
        }
        public string SymbolHeight
        {
            get { return _symbolHeight; }
            set
            {
                _symbolHeight = value;
                OnPropertyChanged("SymbolHeight");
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
        public Visibility ParameterVisibility
        {
            get { return _parameterVisibility; }
            set
            {
                _parameterVisibility = value;
                OnPropertyChanged("ParameterVisibility");
            }
        }
        /// <summary>The channel whose engine parameters the panel edits.</summary>
        public ANPRMediaChannel MediaChannel
        {
            get { return _mediaChannel; }
            private set
            {
                _mediaChannel = value;
                OnPropertyChanged("MediaChannel");
            }
        }
        /// <summary>Two-letter country codes (ISO 3166) a channel's plates can be read for.</summary>
        public ObservableCollection<string> AvailableCountries { get; } = new ObservableCollection<string>();
        #endregion

        /// <summary>Shows the parameters of the selected channel.</summary>
        public void UpdateUI(ANPRMediaChannel mediaChannel)
        {
            MediaChannel = mediaChannel;
        }

        /// <summary>Fills the country list with the regions this machine knows, sorted by code.</summary>
        public void ReadAvailableCountries()
        {
            AvailableCountries.Clear();
            foreach (string code in CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(c => new RegionInfo(c.Name).TwoLetterISORegionName)
                .Where(c => c.Length == 2 && char.IsLetter(c[0]))
                .Distinct().OrderBy(c => c))
            {
                AvailableCountries.Add(code);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
