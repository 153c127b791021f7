using System;
using System.Windows.Input;

namespace EventWizard.Controls
    {
    /// <summary>
    /// Button command that wraps one of three delegate forms and is enabled or disabled only
    /// through IsEnabled.
    /// </summary>
    public class ActionCommand:ICommand
        {
        private Action action;
        private Action<object> parameterAction;
        private Func<bool> func;
        public string DisplayText { get; set; }
        public string ToolTipText { get; set; }
        private bool isEnabled = true;

        public ActionCommand(Action<object> action)
            {
            this.parameterAction = action;
            }

        /// <summary>
        /// Constructor for button-commands which have to call a action
        /// But do not provide enabling and disabling of the buttons
        /// </summary>
        /// <param name="action"></param>
        public ActionCommand(Action action)
            {
            this.action = action;
            }

        /// <summary>
        /// Constructor for button-commands which have to call a function
        /// </summary>
        /// <param name="func"></param>
        public ActionCommand(Func<bool> func)
            {
            this.func = func;
            }

        /// <summary>
        /// Raises CanExecuteChanged on every set, even when the value is unchanged, so bound
        /// buttons re-query CanExecute.
        /// </summary>
        public bool IsEnabled
            {
            get { return isEnabled;}
            set 
                {
                isEnabled = value;
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
                }
            }

        #region ICommand Members

        /// <summary>
        /// The parameter is ignored; the result is only the IsEnabled flag.
        /// </summary>
        public bool CanExecute(object parameter)
            {
            return isEnabled;
            }

        public event EventHandler CanExecuteChanged;


        /// <summary>
        /// Each constructor fills just one delegate, so only that one runs. The result of func is
        /// discarded.
        /// </summary>
        public void Execute(object parameter)
            {
            if (action != null) action();
            if (parameterAction != null) parameterAction(parameter);
            if (func != null) func();
            }

        #endregion
        }
    }
