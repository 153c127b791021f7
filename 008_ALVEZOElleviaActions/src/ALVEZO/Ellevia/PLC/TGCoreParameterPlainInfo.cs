namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One parameter of an action as the library enumerates it, in the action's parameter order;
    /// texts as in <see cref="TGcoreActionClassPlainInfo"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TGCoreParameterPlainInfo
    {
        public ActionCode.Code ActionCode;
        public ParameterType ParameterType;
        public ParameterFlag Flags;
        public ParameterView ParameterView;
        public ParameterDatabaseFlag DatabaseFlags;
        public ActionPriority Priority;
        private IntPtr _Name;
        private IntPtr _PlainName;
        private IntPtr _Description;

        public String Name => Marshal.PtrToStringUni(_Name);
        public String PlainName => Marshal.PtrToStringUni(_PlainName);
        public String Description => Marshal.PtrToStringUni(_Description);
    }
}
