/*
 * Holds one plate reading for display in a list: plate text, country, channel name, confidence,
 * symbol height and time. Every setter stores the value and then raises PropertyChanged with that
 * property's name, so bound views refresh on any assignment, even when the value is unchanged. The
 * constructor goes through the setters, so it raises six notifications before anyone can have
 * subscribed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    /// <summary>
    /// This Class is used to encapsulate all relevant information for
    /// one ANPRResult in the list beneath the video.
    /// </summary>
    public class ANPRResult : INotifyPropertyChanged
    {
        #region Members
        private string _recognizedNumberPlate;
        private string _recognizedCountry;
        private string _channel;
        private double _confidence;
        private int _symbolHeight;
        private DateTime _timeStamp;
        #endregion

        #region Con-/ Destructors
        /// <summary>
        /// The argument order differs from the property order: plate text, channel, confidence,
        /// symbol height, country, then time; the calls in ResultsVM pass them in this order.
        /// </summary>
        public ANPRResult(string result, string channel, double confidence, int symHeight, string country, DateTime timestamp)
        {
            RecognizedNumberPlate = result;
            Confidence = confidence;
            TimeStamp = timestamp;
            Channel = channel;
            RecognizedCountry = country;
            SymbolHeight = symHeight;
        }
        #endregion

        #region Properties
        public string RecognizedNumberPlate
        {
            get { return _recognizedNumberPlate; }
            set
            {
                _recognizedNumberPlate = value;
                OnPropertyChanged("RecognizedNumberPlate");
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
        public string Channel
        {
            get { return _channel; }
            set
            {
                _channel = value;
                OnPropertyChanged("Channel");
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
        public int SymbolHeight
        {
            get { return _symbolHeight; }
            set
            {
                _symbolHeight = value;
                OnPropertyChanged("SymbolHeight");
            }
        }
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }

        #region EventHandler
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter passes its name explicitly, so CallerMemberName only fills the name when a
        /// call omits it. The null-conditional call reads the delegate once, so a handler removed
        /// in between does not lead to a null call.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion
    }
}
