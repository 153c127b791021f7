namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One action of the catalogue with its parameters in their order, as
    /// <see cref="TElleviaActionsRegistration"/> lists it.
    /// </summary>
    public class TElleviaActionInfo
    {
        public ActionCode.Code ActionCode;
        public ActionClass.Code ActionClass;
        public String Name;
        public String PlainName;
        public String Description;
        public Int32 Flags;
        public ActionPriority Priority;
        public List<TElleviaParameterInfo> Parameters = new List<TElleviaParameterInfo>();
    }
}
