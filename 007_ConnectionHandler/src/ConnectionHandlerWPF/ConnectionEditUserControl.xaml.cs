/*
 * Backs a WPF editor for a connection entry, whose DataContext must be an IConnectionHandlerLogics
 * view model. Bool dependency properties let a host switch parts of the editor on or off, and
 * ICommand properties created in the constructor route to the handlers here. When a password entry
 * is finished, the PW1 or PW2 handler copies the password box's text into the view model's
 * SelectedConnectionForEdit, and the box's repeat mode decides which of the two steps stores it.
 * Keyboard focus moves to the list box when the control becomes visible and to the selected list
 * item when the selection changes.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using Ellevia.Components.WPF;

using ConnectionHandler;
using ConnectionHandler.Interfaces;
using ConnectionHandlerWPF;

using GLibNET.WPF;

namespace ConnectionHandlerWPF
{
    /// <summary>
    /// This control creates a user control which prompt for aliasname, pc name , user name and all
    /// necessary information to validate the information inputted.
    /// </summary>
    public partial class ConnectionEditUserControl : UserControl
    {
        #region Dependencyproperties

        /// <summary>
        /// Defaults to false, unlike every other flag here, which all default to true; a host must
        /// set it to true explicitly.
        /// </summary>
        public static readonly DependencyProperty ShowOwnOKCancelButtonProperty = DependencyProperty.Register(
            "ShowOwnOKCancelButton",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(false)
            );

        /// <summary>
        /// Like the flags below, it defaults to true, so a host only needs to set the ones it wants
        /// turned off.
        /// </summary>
        public static readonly DependencyProperty EditableServerGroupProperty = DependencyProperty.Register(
            "EditableServerGroup",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty TestConnectionEnabledProperty = DependencyProperty.Register(
            "TestConnectionEnabled",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty PingEnabledProperty = DependencyProperty.Register(
            "PingEnabled",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty ImportConnectionsEnabledProperty = DependencyProperty.Register(
            "ImportConnectionsEnabled",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty ExportConnectionsEnabledProperty = DependencyProperty.Register(
            "ExportConnectionsEnabled",
            typeof(bool),
            typeof(ConnectionEditUserControl),
            new PropertyMetadata(true));

        #endregion

        #region ctor

        public ConnectionEditUserControl() : base()
        {
            // InitializeComponent runs first so that named elements such as advancedPasswordBox
            // and listBox exist before anything can reach them.
            InitializeComponent();

            // Each command's CanExecute returns true, so none of them is ever disabled. These are
            // plain auto-properties without change notification, so replacing a command later does
            // not update anything already bound to the old one.
            this.PW1ManipulationFinishedCommand = new RelayCommand(PW1ManipulationFinished, o => true);
            this.PW2ManipulationFinishedCommand = new RelayCommand(PW2ManipulationFinished, o => true);
            this.SecondPasswordFaultChangedCommand = new RelayCommand(CheckValidState, o => true);
            this.PasswordsEqualChangedCommand = new RelayCommand(CheckValidState, o => true);
            this.FaultBorderVisibilityChangedCommand = new RelayCommand(FaultBorderVisibilityChanged, o => true);

            // Subscribed once for the control's lifetime; the handler acts only when the control
            // turns visible.
            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(ConnectionEditUserControl_IsVisibleChanged);
        }

        #endregion


        #region properties

        public bool ShowOwnOKCancelButton
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.ShowOwnOKCancelButtonProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.ShowOwnOKCancelButtonProperty, value);
            }
        }

        public bool EditableServerGroup
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.EditableServerGroupProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.EditableServerGroupProperty, value);
            }
        }

        public bool TestConnectionEnabled
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.TestConnectionEnabledProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.TestConnectionEnabledProperty, value);
            }
        }

        public bool PingEnabled
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.PingEnabledProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.PingEnabledProperty, value);
            }
        }

        public bool ImportConnectionsEnabled
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.ImportConnectionsEnabledProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.ImportConnectionsEnabledProperty, value);
            }
        }

        public bool ExportConnectionsEnabled
        {
            get
            {
                return (bool)this.GetValue(ConnectionEditUserControl.ExportConnectionsEnabledProperty);
            }
            set
            {
                this.SetValue(ConnectionEditUserControl.ExportConnectionsEnabledProperty, value);
            }
        }

        #endregion

        #region commands

        public ICommand PW1ManipulationFinishedCommand
        {
            get;
            set;
        }

        public ICommand PW2ManipulationFinishedCommand
        {
            get;
            set;
        }

        public ICommand SecondPasswordFaultChangedCommand
        {
            get;
            set;
        }

        public ICommand PasswordsEqualChangedCommand
        {
            get;
            set;
        }

        public ICommand FaultBorderVisibilityChangedCommand
        {
            get;
            set;
        }

        /// <summary>
        /// This method is a relay command for the PW1ManipulationFinished event chain. The password is transfered into
        /// the connection object (in the viewmodel) when the ManipulationFinished event is fired.
        /// </summary>
        /// <param name="param">Actually not used.</param>
        void PW1ManipulationFinished(object param)
        {
            // The DataContext is cast directly. A DataContext of another type throws
            // InvalidCastException, and a null DataContext throws NullReferenceException on the
            // property access. With no connection selected there is nothing to write, and the
            // method returns.
            IConnectionObject connobj = ((IConnectionHandlerLogics)this.DataContext).SelectedConnectionForEdit;
            if (connobj == null)
                return;

            // An empty box clears the stored password and turns SavePW off, whatever the repeat
            // mode. A non-empty entry is stored here only outside repeat mode; in repeat mode
            // nothing is written, which leaves it to PW2ManipulationFinished. Example: with repeat
            // mode on and "abc" typed, this step skips, and the second step later sets PW1 to
            // "abc" and SavePW to true.
            if (this.advancedPasswordBox.Password == "")
            {
                connobj.PW1 = "";
                connobj.SavePW = false;
            }
            else if (!this.advancedPasswordBox.UseRepeatPasswordMode)
            {
                connobj.PW1 = this.advancedPasswordBox.Password;
                connobj.SavePW = true;
            }
        }

        /// <summary>
        /// This method is a relay command for the PW2ManipulationFinished event chain. The password is transfered into
        /// the connection object (in the viewmodel) when the ManipulationFinished event is fired.
        /// </summary>
        /// <param name="param">Actually not used.</param>
        void PW2ManipulationFinished(object param)
        {
            IConnectionObject connobj = ((IConnectionHandlerLogics)this.DataContext).SelectedConnectionForEdit;
            if(connobj == null) return;
            // This writes into PW1, the same field as the first step, from the box's single
            // Password value. It sets SavePW to true without the empty check the first step does,
            // so an empty password arriving here is stored with SavePW true.
            connobj.PW1 = this.advancedPasswordBox.Password;
            connobj.SavePW = true;
        }

        /// <summary>
        /// This method is a relay command for the SecondPasswordFaultChanged and PasswordsEqualChanged event chains.
        /// </summary>
        /// <param name="param">Actually not used.</param>
        void CheckValidState(object param)
        {
        }


        void FaultBorderVisibilityChanged(object param)
        {
        }

        private void listBox_OnSelectionChanged(object sender, RoutedEventArgs e)
        {
            // ContainerFromItem returns null when nothing is selected or the item's container has
            // not been generated, for example a virtualized item out of view, so the focus call is
            // guarded.
            ListBoxItem myListBoxItem =
                (ListBoxItem)(listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem));

            if (myListBoxItem != null)
                myListBoxItem.Focus();
        }

        private void ConnectionEditUserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the transition to visible matters; becoming hidden does nothing.
            if ((bool)e.NewValue)
            {
                // Focus is queued at ContextIdle rather than set at once, so it runs after the
                // pending layout and render work of becoming visible; focusing an element that is
                // not yet laid out can leave focus unchanged.
                this.Dispatcher.BeginInvoke(
                        DispatcherPriority.ContextIdle,
                        new Action(delegate()
                        {
                            this.listBox.Focus();
                        }));
            }
        }
        #endregion
    }
}
