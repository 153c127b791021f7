/*
 * Backs the settings tab of one region. Alarm duration and delay are entered in seconds and
 * written to the Roi in milliseconds, and sensitivity is passed through unchanged. Each accepted
 * change, classifier selection or grid cell change calls NotifySettingsChangedCallback, while a
 * logic selection calls NotifySelectedLogicChangedCallback. Roi must be set before any alarm
 * setter runs.
 */
using System.Windows.Controls;
using Ellevia.Components.WPF;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class TabItemHelper : NotifyPropertyChangedBase
    {
        private long _alarmDelay;
        public delegate void NotifySettingsChanged();
        public NotifySettingsChanged NotifySettingsChangedCallback;

        public delegate void NotifySelectedLogicChanged();
        public NotifySelectedLogicChanged NotifySelectedLogicChangedCallback;

        public TabItemHelper()
        {
        }

        public Roi Roi { get; set; }

        /// <summary>
        /// The starting values 1 and 0.8 live only in this class; the Roi keeps its own values
        /// until a setter runs.
        /// </summary>
        private long _alarmDuration = 1;
        public long AlarmDuration
        {
            get => _alarmDuration;
            set
            {
                // Accepts only positive values: 5 stores 5000 on the Roi, while 0 or -1 is ignored
                // and no callback fires.
                if (value > 0)
                {
                    _alarmDuration = value;
                    Roi.AlarmDuration = value * 1000;
                    NotifySettingsChangedCallback?.Invoke();
                }
            }
        }

        public long AlarmDelay
        {
            get => _alarmDelay;
            set
            {
                // Zero is accepted here, unlike AlarmDuration; for example, 2 stores 2000 on the
                // Roi.
                if (value >= 0)
                {
                    _alarmDelay = value;
                    Roi.AlarmDelay = value * 1000;
                    NotifySettingsChangedCallback?.Invoke();
                }
            }
        }

        private double _alarmSensitivity = 0.8;
        public double AlarmSensitivity
        {
            get => _alarmSensitivity;
            set
            {
                // There is no range check: any value is stored, forwarded to the Roi and reported.
                _alarmSensitivity = value;
                Roi.AlarmSensitivity = value;
                NotifySettingsChangedCallback?.Invoke();
            }
        }

        public void SelectedClassifierChanged(object sender, SelectionChangedEventArgs e)
        {
            NotifySettingsChangedCallback?.Invoke();
        }

        public void SelectedLogicChanged(object sender, SelectionChangedEventArgs e)
        {
            NotifySelectedLogicChangedCallback?.Invoke();
        }

        public void MyDataGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            NotifySettingsChangedCallback?.Invoke();
        }
    }
}
