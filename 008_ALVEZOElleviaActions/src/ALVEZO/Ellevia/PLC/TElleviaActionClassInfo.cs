namespace ALVEZO.Ellevia.PLC
{
    using System;

    /// <summary>
    /// One action class of the catalogue, as <see cref="TElleviaActionsRegistration"/> lists it.
    /// </summary>
    public class TElleviaActionClassInfo
    {
        public ActionClass.Code ActionClass;
        public String Name;
        public String PlainName;
        public String Description;
        public Int32 Flags;
        public ActionPriority Priority;
    }
}
