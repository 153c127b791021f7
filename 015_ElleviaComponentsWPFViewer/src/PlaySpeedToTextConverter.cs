/*
 * Turns a slider position and play mode into a label such as "Stop", "Speed 10 x" or "Delay 500
 * ms", for display only. The two helpers repeat the factor and delay values of the position table
 * in the play-speed converter, keyed by absolute position, so the label matches what that
 * converter sets.
 */
using System;
using System.Windows.Data;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;

namespace Ellevia.Components.WPF.Viewer
{
    public class PlaySpeedToTextConverter : IMultiValueConverter
    {
        /// <summary>
        /// Positions up to and including 8 give step width 1; above 8 the absolute position picks a
        /// factor, e.g. -12 gives 10. Positions above 21 fall through to 1.
        /// </summary>
        protected int CalcViewerStepWidth(int SpeedPosition)
        {
            if (Math.Abs(SpeedPosition) > 8)
            {
                switch (Math.Abs(SpeedPosition))
                {                                      
                    case 9:
                        return 2;                      
                    case 10:
                        return 3;                      
                    case 11:                           
                        return 5;                      
                    case 12:
                        return 10;
                    case 13:
                        return 15;
                    case 14:
                        return 30;
                    case 15:
                        return 60;
                    case 16:
                        return 100;
                    case 17:
                        return 150;
                    case 18:
                        return 200;
                    case 19:
                        return 250;
                    case 20:
                        return 500;
                    case 21:
                        return 1000;
                }
            }
            return 1;
        }

        /// <summary>
        /// Only absolute positions 1 to 7 give a delay; 0, 8 and anything beyond return 0.
        /// </summary>
        protected int CalcViewerDelay(int SpeedPosition)
        {
            if (Math.Abs(SpeedPosition) < 8)
            {
                switch (Math.Abs(SpeedPosition))
                {
                    case 1:
                        return 2000;
                    case 2:
                        return 1000;
                    case 3:
                        return 1000;
                    case 4:
                        return 500;
                    case 5:
                        return 200;
                    case 6:
                        return 200;
                    case 7:
                        return 100;
                }

            }
            return 0;
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var SpeedPosition = System.Convert.ToInt32(values[0]);
            // The as cast yields null when the second value is not a play mode, for example while
            // the binding is unset, and the Stop label is then withheld.
            var CurrentPlayMode = values[1] as ElleviaViewerPlayMode?;

            // Position 0 shows "Stop" only when the mode is pmStop. Otherwise the label stays empty.
            if (SpeedPosition == 0)
            {

                if (CurrentPlayMode != null && CurrentPlayMode == ElleviaViewerPlayMode.pmStop)
                {   
                    return "Stop";
                }
            }
            else
            {
                // Normal speed 8 prints "Speed 1 x"; the sign is ignored, so -12 and 12 both print
                // "Speed 10 x".
                if (Math.Abs(SpeedPosition) >= 8)
                {
                    return string.Format("Speed {0} x", CalcViewerStepWidth(SpeedPosition));
                }
                else if (Math.Abs(SpeedPosition) < 8)
                {
                    // Example: 4 or -4 prints "Delay 500 ms".
                    return string.Format("Delay {0} ms", CalcViewerDelay(SpeedPosition));
                }
            }
            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: a binding that writes back through this converter throws.
            throw new NotSupportedException();
        }
    }
}
