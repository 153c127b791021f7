namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One value of a parameter enumeration as the library enumerates it; texts as in
    /// <see cref="TGcoreActionClassPlainInfo"/>. A default instance has null names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TGCoreEnumPlainInfo
    {
        public ParameterFlag EnumType;
        public Int32 EnumValue;
        private IntPtr _Name;
        private IntPtr _PlainName;

        public String Name => Marshal.PtrToStringUni(_Name);
        public String PlainName => Marshal.PtrToStringUni(_PlainName);
    }
}
