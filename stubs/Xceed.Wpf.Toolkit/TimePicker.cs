// Stand-in for Xceed.Wpf.Toolkit.TimePicker (Xceed WPF toolkit): a plain control holding the
// first time of day it offers; only the members the project calls.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class TimePicker : Control
    {
        public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register("StartTime", typeof(TimeSpan), typeof(TimePicker), new UIPropertyMetadata(TimeSpan.Zero));

        public TimeSpan StartTime
        {
            get { return (TimeSpan)GetValue(StartTimeProperty); }
            set { SetValue(StartTimeProperty, value); }
        }
    }
}
