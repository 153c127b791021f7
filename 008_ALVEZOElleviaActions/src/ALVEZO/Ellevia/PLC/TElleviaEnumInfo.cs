namespace ALVEZO.Ellevia.PLC
{
    using System;

    /// <summary>
    /// One value of a parameter enumeration, as <see cref="TElleviaActionsRegistration"/> lists it.
    /// </summary>
    public class TElleviaEnumInfo
    {
        public ParameterFlag EnumType;
        public Int32 EnumValue;
        public String Name;
        public String PlainName;
        public String Description;
    }
}
