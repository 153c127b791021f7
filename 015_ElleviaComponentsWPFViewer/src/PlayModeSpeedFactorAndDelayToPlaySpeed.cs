/*
 * Converts between a slider position and the viewer's play mode, frame delay and speed factor,
 * using one lookup table in both directions. Convert reads mode, delay and factor from a
 * multi-binding and returns the position as a double. ConvertBack splits a position back into
 * those three values. Positions 0 to 7 are delay steps, 8 is normal speed and 9 to 21 are speed
 * factors, and the sign carries the direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;

namespace Ellevia.Components.WPF.Viewer
{
    public class PlayModeSpeedFactorAndDelayToPlaySpeed : IMultiValueConverter
    {
        /// <summary>
        /// One table entry; an entry that sets nothing means factor 1 with no delay, the
        /// normal-speed step.
        /// </summary>
        private class PositionParams
        {
            public int SpeedFactor = 1;
            public int Delay = 0;
            public override string ToString()
            {
                return string.Format("SpeedFactor = {0}, SpeedDelay = {1}", SpeedFactor, Delay);
            }
        }

        /// <summary>
        /// Keyed by absolute slider position. Keys 2 and 3 hold the same delay, as do 5 and 6, so a
        /// reverse lookup by delay cannot tell them apart.
        /// </summary>
        private Dictionary<int, PositionParams> _Positions = new Dictionary<int, PositionParams>()
        {
            {  0, new PositionParams(){ SpeedFactor = 0, Delay = 0} },
            {  1, new PositionParams(){ Delay = 2000 } },
            {  2, new PositionParams(){ Delay = 1000 } },
            {  3, new PositionParams(){ Delay = 1000 } },
            {  4, new PositionParams(){ Delay = 500 } },
            {  5, new PositionParams(){ Delay = 200 } },
            {  6, new PositionParams(){ Delay = 200 } },
            {  7, new PositionParams(){ Delay = 100 } },
            // Normal speed!
            {  8, new PositionParams() },
            {  9, new PositionParams(){SpeedFactor=2} },
            { 10, new PositionParams(){SpeedFactor=3} },
            { 11, new PositionParams(){SpeedFactor=5} },
            { 12, new PositionParams(){SpeedFactor=10} },
            { 13, new PositionParams(){SpeedFactor=15} },
            { 14, new PositionParams(){SpeedFactor=30} },
            { 15, new PositionParams(){SpeedFactor=60} },
            { 16, new PositionParams(){SpeedFactor=100} },
            { 17, new PositionParams(){SpeedFactor=150} },
            { 18, new PositionParams(){SpeedFactor=200} },
            { 19, new PositionParams(){SpeedFactor=250} },
            { 20, new PositionParams(){SpeedFactor=500} },
            { 21, new PositionParams(){SpeedFactor=1000} }
        };

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Values must arrive as mode, delay, factor; a value of another type throws
                // InvalidCastException, which the catch below handles.
                var CurrentPlayMode = (ElleviaViewerPlayMode)values[0];
                var PlaySpeedDelay = (Int32)values[1];
                var PlaySpeedFactor = (Int32)values[2];
                Int32 PlaySpeedPosition = 0;
                switch (CurrentPlayMode)
                {
                    case ElleviaViewerPlayMode.pmStop:
                        PlaySpeedPosition = 0;
                        break;
                    case ElleviaViewerPlayMode.pmPlayForward:
                        PlaySpeedPosition = 8;
                        break;
                    case ElleviaViewerPlayMode.pmPlayBackward:
                        PlaySpeedPosition = -8;
                        break;
                    case ElleviaViewerPlayMode.pmSlowForward:
                        // With no match, FirstOrDefault yields a default pair whose key is 0,
                        // which triggers the fallback. A match is negated, e.g. delay 500 with
                        // factor 1 finds key 4 and gives -4. Factor 0 with delay 0 matches key 0
                        // and also falls back.
                        if ((PlaySpeedPosition = -_Positions.Where(x => x.Value.SpeedFactor == PlaySpeedFactor & x.Value.Delay == PlaySpeedDelay).FirstOrDefault().Key) == 0)
                        {
                            PlaySpeedPosition = -9;
                        }
                        break;
                    case ElleviaViewerPlayMode.pmFastForward:
                        // Same lookup without negation: factor 10 with delay 0 finds key 12, and
                        // no match falls back to the first fast step, 9.
                        if ((PlaySpeedPosition = _Positions.Where(x => x.Value.SpeedFactor == PlaySpeedFactor & x.Value.Delay == PlaySpeedDelay).FirstOrDefault().Key) == 0)
                        {
                            PlaySpeedPosition = 9;
                        }
                        break;
                }
                return System.Convert.ToDouble(PlaySpeedPosition);
            }
            catch (Exception ex)
            {
                // The default metadata of IsInDesignModeProperty is true only inside the designer,
                // where a failed conversion yields UnsetValue instead of breaking the design view.
                if ((bool)System.ComponentModel.DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
                {
                    return DependencyProperty.UnsetValue;
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Negative positions other than -8 become pmSlowForward, not backward. Only exactly -8
        /// selects pmPlayBackward.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stop and the two normal-play cases return delay 0 and factor 0, not the table's
            // factor 1.
            ElleviaViewerPlayMode _PlayMode = ElleviaViewerPlayMode.pmStop;
            Int32 _Delay = 0;
            Int32 _SpeedFactor = 0;

            // Convert.ToInt32 rounds a fractional slider value to the nearest integer, ties to
            // even, so 8.5 becomes 8.
            Int32 _SpeedPosition = System.Convert.ToInt32(value);
            if (_SpeedPosition == 0)
            {
                _PlayMode = ElleviaViewerPlayMode.pmStop;
            }
            else if (Math.Abs(_SpeedPosition) == 8)
            {
                _PlayMode = _SpeedPosition < 0 ? ElleviaViewerPlayMode.pmPlayBackward : ElleviaViewerPlayMode.pmPlayForward;
            }
            else
            {
                // Any absolute position above 21 throws KeyNotFoundException here. Example: -4
                // gives delay 500, factor 1 and pmSlowForward; 9 gives delay 0, factor 2 and
                // pmFastForward.
                _Delay = _Positions[Math.Abs(_SpeedPosition)].Delay;
                _SpeedFactor = _Positions[Math.Abs(_SpeedPosition)].SpeedFactor;
                _PlayMode = _SpeedPosition < 0 ? ElleviaViewerPlayMode.pmSlowForward : ElleviaViewerPlayMode.pmFastForward;
            }
            // Same order as the values array Convert reads: mode, delay, factor.
            return new object[] { _PlayMode, _Delay, _SpeedFactor };
        }
    }
}
