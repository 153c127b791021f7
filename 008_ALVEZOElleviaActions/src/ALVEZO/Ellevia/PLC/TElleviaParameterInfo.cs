namespace ALVEZO.Ellevia.PLC
{
    using System;

    /// <summary>
    /// One parameter of a catalogue action (or a generic one), as
    /// <see cref="TElleviaActionsRegistration"/> lists it.
    /// </summary>
    public class TElleviaParameterInfo
    {
        public String Name;
        public String PlainName;
        public String Description;
        public ParameterType ParameterType;
        public ParameterFlag Flags;
        public ParameterView ParameterView;
        public ParameterDatabaseFlag DatabaseFlags;
        public ActionPriority Priority;
    }
}
