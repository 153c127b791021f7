/*
 * A user control holding a bindable collection of TimeRange values, seeded with a single one-hour
 * range when constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Interaktionslogik für TimeLine.xaml
    /// </summary>
    public partial class TimeLine : UserControl
    {
        public static readonly DependencyProperty TimeRangesProperty = DependencyProperty.Register("TimeRanges", typeof(ObservableCollection<TimeRange>), typeof(TimeLine));
        public ObservableCollection<TimeRange> TimeRanges { get { return (ObservableCollection<TimeRange>)GetValue(TimeRangesProperty); } set { SetValue(TimeRangesProperty, value); } }

        public TimeLine()
        {
            InitializeComponent();
            // Each instance gets its own collection. The property's metadata gives no default, so
            // without this line TimeRanges would be null.
            TimeRanges = new ObservableCollection<TimeRange>(new[] { new TimeRange() { Start = new DateTime(2000, 10, 1, 22, 05, 00), Stop = new DateTime(2000, 10, 1, 23, 05, 00) } });
        }
    }


    public class TimeRange
    {
        public DateTime Start { get; set; }
        public DateTime Stop { get; set; }
        /// <summary>
        /// Computed on every read from Start and Stop. It is negative when Stop is earlier than
        /// Start and zero when they are equal.
        /// </summary>
        public TimeSpan Duration { get { return Stop - Start; } }
    }
}
