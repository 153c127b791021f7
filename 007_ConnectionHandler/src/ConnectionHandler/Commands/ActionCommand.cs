/*
 * Wraps a delegate as a WPF ICommand whose availability depends only on a settable IsEnabled flag.
 * Each constructor stores one kind of delegate, so Execute runs just that one. Setting IsEnabled
 * raises CanExecuteChanged, which makes bound controls ask CanExecute again.
 */
using System;
using System.Windows.Input;

namespace ConnectionHandler.Commands
{
    public class ActionCommand : ICommand
    {
        #region public members

        #region public events

        public event EventHandler CanExecuteChanged;
        #endregion public events

        #region public properties

        /// <summary>
        /// Only stored here for binding; the command logic never reads DisplayText or ToolTipText.
        /// </summary>
        public string DisplayText { get; set; }
        public string ToolTipText { get; set; }
        #endregion public properties

        #region public methods

        public ActionCommand(Action<object> action)
        {
            this._ParameterAction = action;
        }

        public ActionCommand(Action action)
        {
            this._Action = action;
        }

        public ActionCommand(Func<bool> func)
        {
            this._Func = func;
        }
        #endregion public methods

        #endregion public members

        #region private

        private readonly Action _Action;
        private readonly Action<object> _ParameterAction;
        private readonly Func<bool> _Func;
        private bool _IsEnabled = true;

        // a command can be enabled or disabled. Disabled, will not be operational: CanExecute = false;
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                _IsEnabled = value;
                // Raised on every set, even when the value does not change.
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The parameter is ignored, so the same command behaves the same for any argument.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return _IsEnabled;
        }

        /// <summary>
        /// Each constructor fills exactly one delegate field, so the null-conditional calls skip
        /// the other two. The bool returned by the Func is discarded.
        /// </summary>
        public void Execute(object parameter)
        {
            _Action?.Invoke();
            _ParameterAction?.Invoke(parameter);
            _Func?.Invoke();
        }
        #endregion
    }
}
