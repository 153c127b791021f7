using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using ConnectionHandler;

using GLibNET.WPF;

namespace ConnectionHandlerWPF
{
    /// <summary>
    /// This control prompts for user name and password of a connection (and, in its expander, the
    /// second user's). The caller reads the entries back after the dialog closes.
    /// </summary>
    public partial class LoginUserControl : UserControl
    {
        #region ctor

        public LoginUserControl() : base()
        {
            InitializeComponent();

            // Finishing the password input runs both commands the caller hands in, in order.
            this.advancedPasswordBox.ManipulationFinishedCommand = new RelayCommand(o =>
            {
                Password1ManipulationFinishedCommand?.Execute(o);
                Password2ManipulationFinishedCommand?.Execute(o);
            }, o => true);
            // The second user's password goes into the connection object, as in SecondUserLoginControl.
            this.advancedPasswordBoxUser2.ManipulationFinishedCommand = new RelayCommand(o =>
            {
                if (this.DataContext is ConnectionObject conn)
                    conn.PW2 = this.advancedPasswordBoxUser2.Password;
            }, o => true);

            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(LoginUserControl_IsVisibleChanged);
        }

        #endregion

        #region properties

        public string Username
        {
            get { return this.tb1.Text; }
            set { this.tb1.Text = value; }
        }

        public bool SavePassword
        {
            get { return this.cbSavePassword.IsChecked == true; }
            set { this.cbSavePassword.IsChecked = value; }
        }

        public bool NoSavePassword
        {
            get { return this.cbNoSavePassword.IsChecked == true; }
            set { this.cbNoSavePassword.IsChecked = value; }
        }

        /// <summary>
        /// Opens the second user's part, when the server asks for a second user.
        /// </summary>
        public bool InitialExpanderState
        {
            get { return this.expander.IsExpanded; }
            set { this.expander.IsExpanded = value; }
        }

        public ICommand Password1ManipulationFinishedCommand { get; set; }

        public ICommand Password2ManipulationFinishedCommand { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Fills the first user's box with length mask characters standing for a saved password
        /// that is never handed out; 0 leaves the box empty.
        /// </summary>
        public void SetDefaultPasswordMaskLenghtUser1(int length)
        {
            this.advancedPasswordBox.Password = new string('*', length);
        }

        public void SetDefaultPasswordMaskLenghtUser2(int length)
        {
            this.advancedPasswordBoxUser2.Password = new string('*', length);
        }

        #endregion

        #region private methods

        private void LoginUserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                this.Dispatcher.BeginInvoke(
                        DispatcherPriority.ContextIdle,
                        new Action(delegate()
                        {
                            this.tb1.Focus();
                        }));
            }
        }

        #endregion
    }
}
