/*
 * Holds the action catalogue read from a registration object: action classes, actions and two
 * groups of generic parameters. It keeps per-context parameter values and selection in a DlgsCache
 * keyed by the Resources object. Initialize saves the current state under the old Resources,
 * switches to the new one, rebuilds the lists and reads the saved state back. The SelectedAction
 * setter swaps cached values between the outgoing and incoming action, while
 * SelectedAction_NoParameterChange skips the cache. PreselectAction parses an action string and
 * copies its valid values into the matching catalogue action.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;

using GLibNET.Utils;
using Ellevia.Components.WPF;

namespace ElleviaActionsDlgsWPF.Data
{
    public class ActionCollection : PropertyChangeBaseClass
    {
        /// <summary>
        /// Cleared and refilled in place on each enumeration, so bound views keep the same
        /// collection instance.
        /// </summary>
        public ObservableCollection<ActionClassInfo> ActionClasses { get; set; } =
            new ObservableCollection<ActionClassInfo>();
        /// <summary>
        /// The setters of these lists raise no notification. Initialize passes the fields by ref to
        /// the cache, which may replace them, and then raises its own notifications.
        /// </summary>
        private ObservableCollection<ActionInfo> _Actions = new ObservableCollection<ActionInfo>();
        private ObservableCollection<ParameterInfo> _CenterPLCParameters = new ObservableCollection<ParameterInfo>();
        private ObservableCollection<ParameterInfo> _GenericAuditParameters = new ObservableCollection<ParameterInfo>();
        /// <summary>
        /// Enumerate refills this object's lists, which are copied into the wrappers below on each
        /// EnumerateActionsData run.
        /// </summary>
        readonly private TElleviaActionsRegistration _ActionEnumeration = new TElleviaActionsRegistration();
        private ActionInfo _SelectedAction;
        private readonly DlgsCache _Cache = new DlgsCache();
        private Object _Resources;

        public ObservableCollection<ActionInfo> Actions
        {
            get
            {
                return _Actions;
            }
            set
            {
                _Actions = value;
            }
        }

        public ObservableCollection<ParameterInfo> CenterPLCParameters
        {
            get
            {
                return _CenterPLCParameters;
            }
            set
            {
                _CenterPLCParameters = value;
            }
        }

        public ObservableCollection<ParameterInfo> GenericAuditParameters
        {
            get
            {
                return _GenericAuditParameters;
            }
            set
            {
                _GenericAuditParameters = value;
            }
        }

        public ActionInfo SelectedAction
        {
            get
            {
                return _SelectedAction;
            }
            // The outgoing action's values are cached and the incoming action's values loaded
            // before the field changes and the notification is raised.
            set
            {
                SelectedActionChanged(_SelectedAction, value);
                _SelectedAction = value;
                NotifyPropertyChanged("SelectedAction");
            }
        }

        /// <summary>
        /// Changes the selection without saving or loading any cached parameter values.
        /// </summary>
        public ActionInfo SelectedAction_NoParameterChange
        {
            get
            {
                return _SelectedAction;
            }
            set
            {
                _SelectedAction = value;
                NotifyPropertyChanged("");
            }
        }

        public object Resources
        {
            get
            {
                return _Resources;
            }
            set
            {
                _Resources = value;
                NotifyPropertyChanged("Resources");
            }
        }

        /// <summary>
        /// Clearing all four lists first keeps repeated enumeration from adding duplicates.
        /// </summary>
        private void EnumerateActionsData()
        {
            ActionClasses.Clear();
            Actions.Clear();
            GenericAuditParameters.Clear();
            CenterPLCParameters.Clear();

            _ActionEnumeration.Enumerate();
            _ActionEnumeration.ActionClasses.ForEach(actionClassInfo => ActionClasses.Add(new ActionClassInfo(actionClassInfo)));
            // Each action is linked to its class with First, so every enumerated action's class
            // must be among the enumerated classes, or First throws.
            _ActionEnumeration.Actions.ForEach(actionInfo => _Actions.Add(new ActionInfo(actionInfo, Resources)
            {
                Resources = Resources,
                ActionClassInfo = ActionClasses.First(x => x.ActionClass == actionInfo.ActionClass)
            }));
            // Sorts generic parameters by name. PLCServer and TargetPLCServer go to
            // CenterPLCParameters, and the five client and user names go to
            // GenericAuditParameters. For example, "User2" lands in the audit list, while any name
            // not listed here is skipped.
            _ActionEnumeration.GenericParameters.ForEach(paramInfo =>
            {
                WeakReference<ObservableCollection<ParameterInfo>> list = null;
                switch (paramInfo.Name)
                {
                    case "PLCServer":
                    case "TargetPLCServer":
                        // The weak reference points at a collection still held in a field of this
                        // object, so TryGetTarget below finds it.
                        list = new WeakReference<ObservableCollection<ParameterInfo>>(CenterPLCParameters);
                        break;
                    case "ClientAccount":
                    case "ClientHost":
                    case "ClientType":
                    case "User1":
                    case "User2":
                        list = new WeakReference<ObservableCollection<ParameterInfo>>(GenericAuditParameters);
                        break;
                }
                if (list == null)
                {
                    return;
                }
                ObservableCollection<ParameterInfo> target;
                list.TryGetTarget(out target);
                target.Add(new ParameterInfo(paramInfo));
            });
        }

        /// <summary>
        /// Order matters: current values are saved under the current context, lists rebuilt, then
        /// values and selection read back for the new one.
        /// </summary>
        public void Initialize(Object resources)
        {
            _Cache.SetParamValues(Resources, _Actions);
            _Cache.SetSelection(Resources, _SelectedAction);
            _Cache.SetParamValues(Resources, _CenterPLCParameters);
            _Cache.SetParamValues(Resources, _GenericAuditParameters);
            Resources = resources;

            EnumerateActionsData();

            _Cache.GetParamValues(resources, ref _Actions);
            _Cache.GetSelection(resources, Actions, ref _SelectedAction);
            _Cache.GetParamValues(resources, ref _CenterPLCParameters);
            _Cache.GetParamValues(resources, ref _GenericAuditParameters);

            // Falls back to the first action when nothing was cached for the new context; an empty
            // catalogue makes First throw here.
            if (_SelectedAction == null)
            {
                _SelectedAction = _Actions.First();
            }

            NotifyPropertyChanged("");
            // Also raises a change for SelectedAction by name, with the name taken from the
            // property expression.
            NotifyPropertyChanged(NotifyPropertyChangedBase.GetPropertyName(() => SelectedAction));
        }

        /// <summary>
        /// Selects the action that the text names and takes over the parameter values read from it;
        /// a name the catalogue does not know leaves the selection as it is. The text is read against
        /// the setup in Resources, or an empty one where there is none, so that plain values are kept.
        /// </summary>
        public void PreselectAction(string buffer)
        {
            ActionInfo template = new ActionInfo(buffer, Resources as GSetConfigurationObject ?? new GSetConfigurationObject((ElleviaRegistry)null));
            // A null parameter list means the text was not read as an action, so the selection
            // stays untouched.
            if (template.ActionParameters == null)
                return;
            ActionInfo action = Actions.First(x => x.ActionCode == template.ActionCode);
            // Selecting through the SelectedAction setter loads the action's cached values first;
            // the parsed values below then overwrite them name by name.
            SelectedAction = action;
            foreach (ParameterInfo parameter in template.ActionParameters.Where(x => x.ParameterValid))
                action.ActionParameters.Find(x => x.Name == parameter.Name).ParameterValue = parameter.ParameterValue;
        }

        /// <summary>
        /// Values are stored and read under each action's own Resources. A null side is skipped, so
        /// the first selection only loads values and clearing the selection only saves them.
        /// </summary>
        private void SelectedActionChanged(ActionInfo oldAct, ActionInfo newAct)
        {
            if (oldAct != null)
            {
                _Cache.SetParamValues(oldAct.Resources, oldAct);
            }
            if (newAct != null)
            {
                _Cache.GetParamValues(newAct.Resources, ref newAct);
            }
        }
    }
}
