/*
 * Fills four lists from the native catalogue by passing itself as the callback to ElleviaAct's
 * enumeration functions; each explicit Enumerate implementation appends one record per call. All
 * parameter callbacks land in whatever list _Parameters points at, so Enumerate points it at each
 * action's own list before asking for that action's parameters, and at GenericParameters last.
 * Actions must therefore be enumerated before any parameters.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The catalogue of the native action library read into lists: action classes, actions with
    /// their parameters, the generic parameters any action may carry, and the enum values.
    /// </summary>
    public class TElleviaActionsRegistration : IGCoreActionEnumerateActionClasses, IGCoreActionEnumerateActions, IGCoreActionEnumerateParameters, IGCoreActionEnumerateEnums
    {
        public List<TElleviaActionClassInfo> ActionClasses { get; } = new List<TElleviaActionClassInfo>();
        public List<TElleviaActionInfo> Actions { get; } = new List<TElleviaActionInfo>();
        public List<TElleviaParameterInfo> GenericParameters { get; } = new List<TElleviaParameterInfo>();
        public List<TElleviaEnumInfo> EnumValues { get; } = new List<TElleviaEnumInfo>();

        /// <summary>
        /// Target list of the parameter callback; null until Enumerate sets it, and left pointing
        /// at GenericParameters afterwards.
        /// </summary>
        private List<TElleviaParameterInfo> _Parameters;

        /// <summary>
        /// Reads the whole catalogue again, replacing what the lists held.
        /// </summary>
        public void Enumerate()
        {
            // Clearing first keeps a repeated call from appending the catalogue twice.
            ActionClasses.Clear();
            Actions.Clear();
            GenericParameters.Clear();
            EnumValues.Clear();

            ElleviaAct.EnumerateActionClassesInterface(this);
            ElleviaAct.EnumerateActionsInterface(this);
            // Relies on Actions having been filled by the call above; each pass asks for one
            // action's parameters by its code.
            foreach (TElleviaActionInfo action in Actions)
            {
                _Parameters = action.Parameters;
                ElleviaAct.EnumerateActionParametersInterface(this, action.ActionCode);
            }
            _Parameters = GenericParameters;
            // ActionCode.Unavailable asks for the parameters not bound to one action, collected in
            // GenericParameters.
            ElleviaAct.EnumerateActionParametersInterface(this, ActionCode.Unavailable);
            // Enum values are requested for the Numeric32Bit type that IsEnumType requires, with
            // ParameterFlag.Unavailable as the flag.
            ElleviaAct.EnumerateEnumValuesInterface(this, ParameterType.Numeric32Bit, ParameterFlag.Unavailable);
        }

        void IGCoreActionEnumerateActionClasses.Enumerate(ref TGcoreActionClassPlainInfo info)
        {
            // Only the class code and the three texts are taken over; Flags and Priority keep
            // their defaults.
            ActionClasses.Add(new TElleviaActionClassInfo { ActionClass = info.ActionClass, Name = info.Name, PlainName = info.PlainName, Description = info.Description });
        }

        void IGCoreActionEnumerateActions.Enumerate(ref TGCoreActionPlainInfo info)
        {
            Actions.Add(new TElleviaActionInfo { ActionCode = info.ActionCode, ActionClass = info.ActionClass, Name = info.Name, PlainName = info.PlainName, Description = info.Description, Flags = info.Flags, Priority = info.Priority });
        }

        void IGCoreActionEnumerateParameters.Enumerate(ref TGCoreParameterPlainInfo info)
        {
            _Parameters.Add(new TElleviaParameterInfo { Name = info.Name, PlainName = info.PlainName, Description = info.Description, ParameterType = info.ParameterType, Flags = info.Flags, ParameterView = info.ParameterView, DatabaseFlags = info.DatabaseFlags, Priority = info.Priority });
        }

        void IGCoreActionEnumerateEnums.Enumerate(ref TGCoreEnumPlainInfo info)
        {
            EnumValues.Add(new TElleviaEnumInfo { EnumType = info.EnumType, EnumValue = info.EnumValue, Name = info.Name, PlainName = info.PlainName, Description = info.PlainName });
        }
    }
}
