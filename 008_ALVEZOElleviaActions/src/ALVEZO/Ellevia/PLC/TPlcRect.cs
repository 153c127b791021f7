namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A rectangle parameter in 16-bit coordinates (relative ones scale 0..32767 to the frame).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TPlcRect
    {
        public Int16 Left;
        public Int16 Top;
        public Int16 Right;
        public Int16 Bottom;
    }
}
