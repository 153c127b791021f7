/*
 * Hosts a modal dialog whose header, content, info type and button bar are dependency properties
 * for its markup to bind, and records which button closed it. Each constructor makes the
 * application's main window the owner when it can and centres the dialog on that owner, or on the
 * screen otherwise. The third constructor also turns a button style into the five ShowButton
 * flags. The Ok, Yes, No and Close handlers each store a ButtonCodeTable code and then set
 * DialogResult, so after ShowDialog returns the caller reads ButtonResult to learn which one was
 * pressed.
 */
using Ellevia.Resources;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Interaction logic for DialogWindowBase.xaml
    /// </summary>
    public partial class DialogWindowBase : Window
    {
        /// <summary>
        /// Plain text header, empty by default; DialogHeaderContent and DialogContent below take
        /// any object and start as null.
        /// </summary>
        public static readonly DependencyProperty DialogHeaderProperty = DependencyProperty.Register("DialogHeader", typeof(string), typeof(DialogWindowBase), new FrameworkPropertyMetadata(string.Empty));
        public static readonly DependencyProperty DialogHeaderContentProperty = DependencyProperty.Register("DialogHeaderContent", typeof(Object), typeof(DialogWindowBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register("DialogContent", typeof(Object), typeof(DialogWindowBase), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Distance in device-independent pixels from the window's top edge within which a
        /// left-button press drags the window; 45 by default.
        /// </summary>
        public static readonly DependencyProperty DragMoveSensitiveHeightProperty = DependencyProperty.Register("DragMoveSensitiveHeight", typeof(int), typeof(DialogWindowBase),
            new PropertyMetadata(45));

        /// <summary>
        /// Button the markup marks as default, exposed through the IsButton...Default properties;
        /// the default dbcNone leaves all of them false.
        /// </summary>
        public static readonly DependencyProperty DefaultButtonProperty = DependencyProperty.Register("DefaultButton", typeof(ButtonCodeTable), typeof(DialogWindowBase),
            new PropertyMetadata(ButtonCodeTable.dbcNone));


        /// <summary>
        /// All five visibility flags start false, so a dialog built with the first two constructors
        /// shows no buttons until a caller sets some.
        /// </summary>
        public static readonly DependencyProperty ShowButtonYesProperty = DependencyProperty.Register("ShowButtonYes", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(false));

        public static readonly DependencyProperty ShowButtonNoProperty = DependencyProperty.Register("ShowButtonNo", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(false));

        public static readonly DependencyProperty ShowButtonOkProperty = DependencyProperty.Register("ShowButtonOk", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(false));

        public static readonly DependencyProperty ShowButtonCancelProperty = DependencyProperty.Register("ShowButtonCancel", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(false));

        public static readonly DependencyProperty ShowButtonCloseProperty = DependencyProperty.Register("ShowButtonClose", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(false));

        /// <summary>
        /// Ok starts enabled; callers can turn it off while the dialog stays open.
        /// </summary>
        public static readonly DependencyProperty EnabledButtonOkProperty = DependencyProperty.Register("EnabledButtonOk", typeof(bool), typeof(DialogWindowBase),
            new PropertyMetadata(true));

        public static readonly DependencyProperty DialogTypeProperty = DependencyProperty.Register("DialogType", typeof(DialogInfoType), typeof(DialogWindowBase),
            new PropertyMetadata(DialogInfoType.ditInfo));


        /// <summary>
        /// Starts as dbcCancel and keeps that value unless one of the four click handlers below
        /// runs, so closing the dialog any other way reports Cancel.
        /// </summary>
        private ButtonCodeTable buttonResult = ButtonCodeTable.dbcCancel;

        public DialogWindowBase()
        {
            InitializeComponent();

            // Any exception while taking the main window as owner is swallowed, for instance when
            // Application.Current is null; Owner then stays null and the dialog is centred on the
            // screen.
            try
            {
                this.Owner = Application.Current.MainWindow;
            }
            catch { }
            WindowStartupLocation = Owner != null ? System.Windows.WindowStartupLocation.CenterOwner : System.Windows.WindowStartupLocation.CenterScreen;
        }

        public DialogWindowBase(DialogInfoType type)
        {
            InitializeComponent();
            try
            {
                this.Owner = Application.Current.MainWindow;
            }
            catch { }

            DialogType = type;
            WindowStartupLocation = Owner != null ? System.Windows.WindowStartupLocation.CenterOwner : System.Windows.WindowStartupLocation.CenterScreen;
        }

        public DialogWindowBase(DialogInfoType infoType, DialogButtonStyle buttonStyle)
        {
            InitializeComponent();
            try
            {
                this.Owner = Application.Current.MainWindow;
            }
            catch { }

            DialogType = infoType;
            // dbsYesNo and dbsYesNoCancel show Yes and No, dbsOk and dbsOkCancel show Ok, the two
            // Cancel styles add Cancel, and dbsClose shows only Close; e.g. dbsOkCancel sets Ok
            // and Cancel true and the other three false.
            ShowButtonYes = (buttonStyle == DialogButtonStyle.dbsYesNo || buttonStyle == DialogButtonStyle.dbsYesNoCancel);
            ShowButtonNo = (buttonStyle == DialogButtonStyle.dbsYesNo || buttonStyle == DialogButtonStyle.dbsYesNoCancel);
            ShowButtonOk = (buttonStyle == DialogButtonStyle.dbsOk || buttonStyle == DialogButtonStyle.dbsOkCancel);
            ShowButtonCancel = (buttonStyle == DialogButtonStyle.dbsOkCancel || buttonStyle == DialogButtonStyle.dbsYesNoCancel);
            // A style matched by none of these comparisons leaves all five flags false, so
            // DisplayButtonBar is false.
            ShowButtonClose = (buttonStyle == DialogButtonStyle.dbsClose);
            WindowStartupLocation = Owner != null ? System.Windows.WindowStartupLocation.CenterOwner : System.Windows.WindowStartupLocation.CenterScreen;
        }

        public string DialogHeader
        {
            set { SetValue(DialogHeaderProperty, value); }
            get { return (string)GetValue(DialogHeaderProperty); }
        }

        public Object DialogHeaderContent
        {
            set { SetValue(DialogHeaderContentProperty, value); }
            get { return (Object)GetValue(DialogHeaderContentProperty); }
        }

        public Object DialogContent
        {
            set { SetValue(DialogContentProperty, value); }
            get { return (Object)GetValue(DialogContentProperty); }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a dialog shown with ShowDialog and makes that call
            // return true; Yes and No both return true, so only the code saved first tells them
            // apart.
            buttonResult = ButtonCodeTable.dbcOk;
            this.DialogResult = true;
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            buttonResult = ButtonCodeTable.dbcYes;
            this.DialogResult = true;
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            buttonResult = ButtonCodeTable.dbcNo;
            this.DialogResult = true;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            buttonResult = ButtonCodeTable.dbcClose;
            this.DialogResult = true;
        }

        public ButtonCodeTable ButtonResult => buttonResult;
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove works only while the left button is held, so it starts from the press
            // itself; presses lower in the window get only the base handling.
            if (e.GetPosition(this).Y < DragMoveSensitiveHeight)
            {
                this.DragMove();
            }
        }

        public int DragMoveSensitiveHeight
        {
            set { SetValue(DragMoveSensitiveHeightProperty, value); }
            get { return (int)GetValue(DragMoveSensitiveHeightProperty); }
        }

        public ButtonCodeTable DefaultButton
        {
            set { SetValue(DefaultButtonProperty, value); }
            get { return (ButtonCodeTable)GetValue(DefaultButtonProperty); }
        }

        public Boolean ShowButtonYes
        {
            set { SetValue(ShowButtonYesProperty, value); }
            get { return (Boolean)GetValue(ShowButtonYesProperty); }
        }

        public Boolean ShowButtonNo
        {
            set { SetValue(ShowButtonNoProperty, value); }
            get { return (Boolean)GetValue(ShowButtonNoProperty); }
        }

        public Boolean ShowButtonOk
        {
            set { SetValue(ShowButtonOkProperty, value); }
            get { return (Boolean)GetValue(ShowButtonOkProperty); }
        }

        public Boolean ShowButtonCancel
        {
            set { SetValue(ShowButtonCancelProperty, value); }
            get { return (Boolean)GetValue(ShowButtonCancelProperty); }
        }

        public Boolean ShowButtonClose
        {
            set { SetValue(ShowButtonCloseProperty, value); }
            get { return (Boolean)GetValue(ShowButtonCloseProperty); }
        }

        public Boolean EnabledButtonOk
        {
            set { SetValue(EnabledButtonOkProperty, value); }
            get { return (Boolean)GetValue(EnabledButtonOkProperty); }
        }

        public DialogInfoType DialogType
        {
            set { SetValue(DialogTypeProperty, value); }
            get { return (DialogInfoType)GetValue(DialogTypeProperty); }
        }

        /// <summary>
        /// These are computed from DefaultButton on every read rather than stored.
        /// </summary>
        public bool IsButtonYesDefault => (DefaultButton == ButtonCodeTable.dbcYes);
        public bool IsButtonNoDefault => (DefaultButton == ButtonCodeTable.dbcNo);
        public bool IsButtonOkDefault => (DefaultButton == ButtonCodeTable.dbcOk);
        public bool IsButtonCancelDefault => (DefaultButton == ButtonCodeTable.dbcCancel);
        /// <summary>
        /// False when none of the five buttons is shown.
        /// </summary>
        public bool DisplayButtonBar => (ShowButtonYes || ShowButtonNo || ShowButtonOk || ShowButtonCancel || ShowButtonClose);
    }
}
