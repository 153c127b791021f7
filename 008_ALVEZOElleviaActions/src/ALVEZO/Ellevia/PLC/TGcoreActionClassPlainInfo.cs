namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One action class as the library enumerates it. The texts are UTF-16 strings of the
    /// library's catalogue and stay valid while it is loaded.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TGcoreActionClassPlainInfo
    {
        public ActionClass.Code ActionClass;
        private IntPtr _Name;
        private IntPtr _PlainName;
        private IntPtr _Description;

        public String Name => Marshal.PtrToStringUni(_Name);
        public String PlainName => Marshal.PtrToStringUni(_PlainName);
        public String Description => Marshal.PtrToStringUni(_Description);
    }
}
