/*
 * Holds one action record in the native library's field order; its three text pointers become
 * managed strings afresh on each property read.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One action as the library enumerates it, texts as in <see cref="TGcoreActionClassPlainInfo"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TGCoreActionPlainInfo
    {
        public ActionCode.Code ActionCode;
        public ActionClass.Code ActionClass;
        public ActionPriority Priority;
        public Int32 Flags;
        private IntPtr _Name;
        private IntPtr _PlainName;
        private IntPtr _Description;

        /// <summary>
        /// A zero pointer yields null, so a default instance has null texts.
        /// </summary>
        public String Name => Marshal.PtrToStringUni(_Name);
        public String PlainName => Marshal.PtrToStringUni(_PlainName);
        public String Description => Marshal.PtrToStringUni(_Description);
    }
}
