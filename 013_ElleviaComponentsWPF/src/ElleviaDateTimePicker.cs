/*
 * Extends the toolkit DateTimeUpDown with a popup that holds a Calendar and a TimePicker, both
 * taken from the control template. Value and the calendar stay in step in both directions: picking
 * a day keeps the current time of day, and any Value change moves the calendar selection. Setting
 * IsOpen to true records the current Value. While open, Enter closes and keeps the edit, Escape
 * restores the recorded Value, and a mouse press outside the captured control closes without
 * refocusing. Minimum and Maximum limit the calendar's display range and are reapplied on every
 * template apply and bound change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using Xceed.Wpf.Toolkit;

namespace Ellevia.Components.WPF
{
    [TemplatePart(Name = PART_TimeUpDown, Type = typeof(TimePicker))]
    [TemplatePart(Name = PART_Popup, Type = typeof(Popup))]
    [TemplatePart(Name = PART_Calendar, Type = typeof(Calendar))]
    public class ElleviaDateTimePicker : DateTimeUpDown
    {
        /// <summary>
        /// These names must match the template's elements; a part that is missing or of another
        /// type is left null.
        /// </summary>
        private const string PART_Calendar = "PART_Calendar";
        private const string PART_Popup = "PART_Popup";
        private const string PART_TimeUpDown = "PART_TimeUpDown";
        /// <summary>
        /// When true, a mouse-up inside the calendar in Month view closes the popup, so one click
        /// on a day both picks it and closes.
        /// </summary>
        public static readonly DependencyProperty AutoCloseCalendarProperty = DependencyProperty.Register("AutoCloseCalendar", typeof(bool), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(false));
        /// <summary>
        /// Only the change to true has an effect: it snapshots Value so Escape can undo the edits
        /// made while open.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(false, OnIsOpenChanged));
        /// <summary>
        /// Defaults: short time format, spinner shown, spinning allowed, time picker visible. The
        /// class only stores these values for the template to bind.
        /// </summary>
        public static readonly DependencyProperty TimeFormatProperty = DependencyProperty.Register("TimeFormat", typeof(TimeFormat), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(TimeFormat.ShortTime));
        /// <summary>
        /// The validate callback returns true for every value, null included, so no format string
        /// is rejected here.
        /// </summary>
        public static readonly DependencyProperty TimeFormatStringProperty = DependencyProperty.Register("TimeFormatString", typeof(string), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(null), IsTimeFormatStringValid);
        public static readonly DependencyProperty TimePickerAllowSpinProperty = DependencyProperty.Register("TimePickerAllowSpin", typeof(bool), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(true));
        public static readonly DependencyProperty TimePickerShowButtonSpinnerProperty = DependencyProperty.Register("TimePickerShowButtonSpinner", typeof(bool), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(true));
        public static readonly DependencyProperty TimePickerVisibilityProperty = DependencyProperty.Register("TimePickerVisibility", typeof(Visibility), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty TimeWatermarkProperty = DependencyProperty.Register("TimeWatermark", typeof(object), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(null));
        public static readonly DependencyProperty TimeWatermarkTemplateProperty = DependencyProperty.Register("TimeWatermarkTemplate", typeof(DataTemplate), typeof(ElleviaDateTimePicker), new UIPropertyMetadata(null));
        /// <summary>
        /// The three part fields are null until OnApplyTemplate resolves them.
        /// </summary>
        private Calendar _calendar;
        private Popup _popup;
        /// <summary>
        /// Value at the moment IsOpen last became true; Escape writes it back.
        /// </summary>
        private DateTime? _initialValue;
        private TimePicker _timePicker;
        public bool AutoCloseCalendar
        {
            get { return (bool)this.GetValue(AutoCloseCalendarProperty); }
            set { this.SetValue(AutoCloseCalendarProperty, value); }
        }
        public bool IsOpen
        {
            get { return (bool)this.GetValue(IsOpenProperty); }
            set { this.SetValue(IsOpenProperty, value); }
        }
        /// <summary>
        /// The static property callback forwards to the instance overload with the old and new
        /// flags unboxed.
        /// </summary>
        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ElleviaDateTimePicker numeric = ((ElleviaDateTimePicker)d);

            if (numeric != null)
            {
                numeric.OnIsOpenChanged((bool)e.OldValue, (bool)e.NewValue);
            }
        }
        private void OnIsOpenChanged(bool oldValue, bool newValue)
        {
            if (newValue)
            {
                _initialValue = this.Value;
            }
        }
        public TimeFormat TimeFormat
        {
            get { return (TimeFormat)this.GetValue(TimeFormatProperty); }
            set { this.SetValue(TimeFormatProperty, value); }
        }
        public string TimeFormatString
        {
            get { return (string)this.GetValue(TimeFormatStringProperty); }
            set { this.SetValue(TimeFormatStringProperty, value); }
        }
        private static bool IsTimeFormatStringValid(object value)
        {
            return true;
        }
        public bool TimePickerAllowSpin
        {
            get { return (bool)this.GetValue(TimePickerAllowSpinProperty); }
            set { this.SetValue(TimePickerAllowSpinProperty, value); }
        }
        public bool TimePickerShowButtonSpinner
        {
            get { return (bool)this.GetValue(TimePickerShowButtonSpinnerProperty); }
            set { this.SetValue(TimePickerShowButtonSpinnerProperty, value); }
        }
        public Visibility TimePickerVisibility
        {
            get { return (Visibility)this.GetValue(TimePickerVisibilityProperty); }
            set { this.SetValue(TimePickerVisibilityProperty, value); }
        }
        public object TimeWatermark
        {
            get { return this.GetValue(TimeWatermarkProperty); }
            set { this.SetValue(TimeWatermarkProperty, value); }
        }
        public DataTemplate TimeWatermarkTemplate
        {
            get { return (DataTemplate)this.GetValue(TimeWatermarkTemplateProperty); }
            set { this.SetValue(TimeWatermarkTemplateProperty, value); }
        }
        static ElleviaDateTimePicker()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ElleviaDateTimePicker), new FrameworkPropertyMetadata(typeof(ElleviaDateTimePicker)));
        }
        public ElleviaDateTimePicker()
        {
            // handledEventsToo is true so Enter and Escape still arrive here after a child such as
            // the calendar has marked them handled.
            this.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown), true);
            // Raised when the mouse is pressed outside while this element holds capture; the
            // picker closes without refocusing, so focus can go to whatever was clicked.
            Mouse.AddPreviewMouseDownOutsideCapturedElementHandler(this, new MouseButtonEventHandler(OnMouseDownOutsideCapturedElement));
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The handlers are removed from the old parts before the new ones are looked up, so
            // re-templating does not leave duplicate subscriptions.
            if (_popup != null)
            {
                _popup.Opened -= new EventHandler(this.Popup_Opened);
            }
            _popup = this.GetTemplateChild(PART_Popup) as Popup;
            if (_popup != null)
            {
                _popup.Opened += new EventHandler(this.Popup_Opened);
            }

            if (_calendar != null)
            {
                _calendar.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(this.Calendar_SelectedDatesChanged);
            }

            _calendar = this.GetTemplateChild(PART_Calendar) as Calendar;

            if (_calendar != null)
            {
                _calendar.SelectedDatesChanged += new EventHandler<SelectionChangedEventArgs>(this.Calendar_SelectedDatesChanged);
                _calendar.SelectedDate = this.Value;
                // With no Value the calendar opens on the current month; SetBlackOutDates below
                // moves it to Minimum when a Minimum is set.
                _calendar.DisplayDate = this.Value.HasValue ? this.Value.GetValueOrDefault() : DateTime.Now;
            }

            _timePicker = this.GetTemplateChild(PART_TimeUpDown) as TimePicker;

            // Runs after _timePicker is resolved, because it also sets the time picker's
            // StartTime.
            SetBlackOutDates();
        }
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            // A CalendarItem holds capture while a click inside the calendar is in progress;
            // capture is released here before the close decision.
            if (Mouse.Captured is CalendarItem)
            {
                Mouse.Capture(null);

                if (AutoCloseCalendar)
                {
                    // In Year or Decade view a click only drills down to a smaller period, so the
                    // popup stays open until a day is chosen in Month view.
                    if (_calendar.DisplayMode == CalendarMode.Month)
                    {
                        CloseDateTimePicker(true);
                    }
                }
            }

            base.OnPreviewMouseUp(e);
        }
        protected override void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {
            if (_calendar != null)
            {
                // Assigning only when different avoids raising SelectedDatesChanged again and
                // re-entering Calendar_SelectedDatesChanged.
                if (_calendar.SelectedDate != newValue)
                {
                    _calendar.SelectedDate = newValue;
                }
            }

            base.OnValueChanged(oldValue, newValue);
        }
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // While open, the up-down control's own key handling is skipped, so keys do not spin
            // Value while the popup has them.
            if (!IsOpen)
            {
                base.OnPreviewKeyDown(e);
            }
        }
        /// <summary>
        /// Both bound overrides call the base first, then re-apply the calendar range.
        /// </summary>
        protected override void OnMaximumChanged(DateTime? oldValue, DateTime? newValue)
        {
            base.OnMaximumChanged(oldValue, newValue);

            SetBlackOutDates();
        }
        protected override void OnMinimumChanged(DateTime? oldValue, DateTime? newValue)
        {
            base.OnMinimumChanged(oldValue, newValue);

            SetBlackOutDates();
        }
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape are acted on only while the popup is open.
            if (IsOpen)
            {
                ManageEnterEscapeKeys(e);
            }
        }
        private void OnMouseDownOutsideCapturedElement(object sender, MouseButtonEventArgs e)
        {
            CloseDateTimePicker(false);
        }
        private void Calendar_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first added date is used; a cleared selection adds nothing and leaves Value
            // unchanged.
            if (e.AddedItems.Count > 0)
            {
                DateTime? dt = (DateTime?)e.AddedItems[0];

                if (this.Value.HasValue && dt.HasValue && dt.HasValue)
                {
                    // Keeps the time of day. If Value is 14:30 on one day and another day is
                    // clicked, Value becomes that day at 14:30. With no Value, the calendar date
                    // is used as is.
                    dt = dt.Value.Date + this.Value.Value.TimeOfDay;
                }

                // The equality check stops the loop with OnValueChanged, which pushes Value back
                // into the calendar.
                if (!Object.Equals(dt, this.Value))
                {
                    this.Value = dt;
                }
            }
        }
        private void Popup_Opened(object sender, EventArgs e)
        {
            if (_calendar != null)
            {
                // Focusing the calendar on open lets the arrow keys move between days at once.
                _calendar.Focus();
            }
        }
        private void CloseDateTimePicker(bool isFocusOnTextBox)
        {
            IsOpen = false;
            // Releasing capture also ends outside-press detection until capture is taken again.
            this.ReleaseMouseCapture();

            // Enter, Escape and calendar clicks return focus to the text box; an outside press
            // does not.
            if (isFocusOnTextBox)
            {
                if (this.TextBox != null)
                {
                    this.TextBox.Focus();
                }
            }
        }
        private void ManageEnterEscapeKeys(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                CloseDateTimePicker(true);

                e.Handled = true;
            }
            else
            {

                if (e.Key == Key.Escape)
                {
                    // Escape restores the Value recorded when the popup opened, then closes; both
                    // keys are marked handled so they go no further.
                    if (!Object.Equals(Value, _initialValue))
                    {
                        Value = _initialValue;
                    }

                    CloseDateTimePicker(true);

                    e.Handled = true;
                }
            }
        }
        private void SetBlackOutDates()
        {
            // DateTime.MinValue and DateTime.MaxValue count as "no limit" and are not applied. For
            // a Minimum of 08:15 on some day, the calendar starts at and shows that day, and the
            // time picker list starts at 08:15.
            if (_calendar != null)
            {
                if (Minimum.HasValue)
                {
                    if (Minimum.Value != DateTime.MinValue)
                    {
                        _calendar.DisplayDateStart = this.Minimum;

                        if (_timePicker != null)
                        {
                            _timePicker.StartTime = Minimum.Value.TimeOfDay;
                        }

                        _calendar.DisplayDate = this.Minimum.Value;
                    }
                }

                if (Maximum.HasValue)
                {
                    if (Maximum.Value != DateTime.MaxValue)
                    {
                        _calendar.DisplayDateEnd = this.Maximum;
                    }
                }
            }
        }
    }
}
