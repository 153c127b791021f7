using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using ConnectionHandler;

using GLibNET;
using GLibNET.WPF;

using Ellevia.Components.WPF;

namespace ConnectionHandlerWPF
{
    /// <summary>
    /// This control prompts for the login of a second user and transfers the entered password
    /// into the connection object.
    /// </summary>
    public partial class SecondUserLoginControl : UserControl
    {
        #region ctor

        public SecondUserLoginControl() : base()
        {
            InitializeComponent();

            this.PW1ManipulationFinishedCommand = new RelayCommand(PW1ManipulationFinished, o => true);

            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(LoginUserControl_IsVisibleChanged);
        }

        #endregion

        #region commands

        public RelayCommand PW1ManipulationFinishedCommand
        {
            get;
            set;
        }

        #endregion

        #region private methods
        /// <summary>
        /// This method is a relay command for the PW1ManipulationFinished event chain. The password is transfered into
        /// the connection object (in the viewmodel) when the ManipulationFinished event is fired.
        /// </summary>
        /// <param name="param">Actually not used.</param>
        void PW1ManipulationFinished(object param)
        {
            // A DataContext of any other type throws InvalidCastException here. A null DataContext
            // casts to null and is skipped below.
            ConnectionObject conn = (ConnectionObject)this.DataContext;

            if (conn != null)
            {
                // PW2 changes only when this command runs. Typing in the box alone does not reach
                // the connection object.
                conn.PW2 = this.advancedPasswordBox.Password;
            }
        }

        private void LoginUserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                // Focus is deferred to ContextIdle so it runs after the newly visible control has
                // been laid out and rendered. An immediate Focus call can fail while the element
                // is not yet ready.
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
